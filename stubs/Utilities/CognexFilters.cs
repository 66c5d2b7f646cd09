// Stand-in for Cognex.Utilities.CognexFilters of the maker's utility assembly: the image window
// modes of a checker.
namespace Cognex.Utilities
{
    public static class CognexFilters
    {
        /// <summary>
        /// How the checker takes its image window. 0 is the normal window; ALTERNATE_INIT_POS is the
        /// digital zoom, where the resolution steps read 1x, 2x and 4x.
        /// </summary>
        public enum WindowModeEnum
        {
            ALTERNATE_INIT_POS = 1,
        }
    }
}
