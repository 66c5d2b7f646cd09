// Stand-in for the job document base of the maker's device library (Cognex.VS03), see Document.cs:
// an inspection run on an external trigger from the Developer menu.
namespace Cognex.VS03
{
	public partial class Document
	{
		/// <summary>Sends the checker an external trigger, takes in the results of the inspection it runs and tells listeners that it ran.</summary>
		public void SendExternalTrigger()
		{
			sensor_.SendExternalTrigger();
			Inspected(sensor_.DetectorNames, sensor_.DetectorResults, lastUserInputState_);
		}
	}
}
