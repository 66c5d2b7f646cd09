// Stand-in for Cognex.Windows.Forms.XCursors of the maker's control library: extra mouse cursors.
using System.Windows.Forms;

namespace Cognex.Windows.Forms
{
    public static class XCursors
    {
        /// <summary>Shown over something that can be picked up and dragged.</summary>
        public static Cursor Grab { get { return Cursors.Hand; } }

        /// <summary>Shown while something is being moved.</summary>
        public static Cursor Move { get { return Cursors.SizeAll; } }
    }
}
