// Stand-in for the job document base of the maker's device library (Cognex.VS03), see Document.cs:
// taking in the results of an inspection the checker ran.
namespace Cognex.VS03
{
	public partial class Document
	{
		/// <summary>Sets each named detector's result of an inspection, then tells listeners it ran.</summary>
		public void Inspected(string[] detectorNames, bool[] results, int userInputState)
		{
			for (int i = 0; i < detectorNames.Length; i++)
			{
				Detector detector = FindDetectorByName(detectorNames[i]);
				if (detector != null)
					detector.Pass = results[i];
			}
			OnRan(userInputState);
		}
	}
}
