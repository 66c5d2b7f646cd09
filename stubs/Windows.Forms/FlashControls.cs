// Stand-in, until the control library stand-ins of branch ctl land, for the controls of the maker's
// Windows Forms library (Cognex.Windows.Forms) that the flash programmer forms use: the form base and
// the plain button and list box they put on it.
using System.Windows.Forms;

namespace Cognex.Windows.Forms
{
	/// <summary>Base of the program's forms.</summary>
	public class FormBase : Form
	{
	}

	public class CustomButton : Button
	{
	}

	public class CustomListBox : ListBox
	{
	}
}
