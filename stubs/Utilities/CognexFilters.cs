// Stand-in for the image filter settings of the maker's utility library (Cognex.Utilities): the
// window modes a checker's camera reads out in.
namespace Cognex.Utilities
{
	public static class CognexFilters
	{
		/// <summary>
		/// How the camera reads its imager: the whole imager binned down to the resolution, or a
		/// window of it at full pixel size from the other start position (digital zoom).
		/// </summary>
		public enum WindowModeEnum
		{
			NORMAL = 0,
			ALTERNATE_INIT_POS = 1,
		}
	}
}
