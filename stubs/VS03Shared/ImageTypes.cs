// Stand-in for the image kind enum of the maker's shared device library (Cognex.VS03Shared).
namespace Cognex.VS03Shared
{
	/// <summary>What kind of image a checker took.</summary>
	public enum AcquiredImageType
	{
		Gray,
		Bayer,
	}
}
