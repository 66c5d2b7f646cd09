// Stand-in for Cognex.Utilities.CultureUtility of the maker's utility assembly: the program-wide
// notice that the user interface culture has changed.
using System;

namespace Cognex.Utilities
{
    public static class CultureUtility
    {
        /// <summary>
        /// Raised after the user interface culture changes, so that windows can reload their
        /// texts. Handlers must be removed when their owner is disposed.
        /// </summary>
        public static event EventHandler CultureChanged;
    }
}
