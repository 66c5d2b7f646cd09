// Stand-in for parts of the maker's control library (Cognex.Windows.Forms) that the main window
// keeps in fields: the tool execution time and coordinate display controllers, the developer colour
// balance window and the editing context of a display.
using System.Windows.Forms;

namespace Cognex.Windows.Forms
{
	/// <summary>Works out and shows how long each tool of a job takes to run.</summary>
	public partial class ToolExecTimeController
	{
	}

	/// <summary>Converts between image and physical coordinates for a display.</summary>
	public class CoordinateDisplayController
	{
	}

	/// <summary>The developer window that balances the colours of a colour checker.</summary>
	public partial class ColorBalance_Developer : Form
	{
	}

	/// <summary>What a display is being edited for.</summary>
	public interface IEditingContext
	{
	}
}
