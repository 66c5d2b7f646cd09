// Stand-in for the device enums of the maker's shared device library (Cognex.VS03Shared) that the
// About box and the summary document read.
namespace Cognex.VS03Shared
{
	/// <summary>How the last job change on the checker ended.</summary>
	public enum JobChangeResult
	{
		JobChangeNoErrors,
		JobChangeFileNotFound,
		JobChangeInvalidJob,
	}

	/// <summary>What the firmware of a checker can do.</summary>
	public enum CapabilityEnum
	{
		/// <summary>The tools work with parts travelling horizontally as well as vertically.</summary>
		AlgMachDirHoriz,
	}
}
