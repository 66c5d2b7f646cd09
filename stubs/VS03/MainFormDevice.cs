// Stand-in for the device-side helpers of the maker's device library (Cognex.VS03) that the main
// window keeps in fields: the checker debug console, the checker configuration dialog, the firmware
// handler, the FTP server, the session record and the user levels.
using System.Windows.Forms;

namespace Cognex.VS03
{
	/// <summary>The checker debug console: a window on the job being edited.</summary>
	public partial class SensorConsole : Form
	{
		/// <summary>The job the console looks at.</summary>
		public Document Document { get; set; }
	}

	/// <summary>The dialog that configures a checker.</summary>
	public partial class CheckerConfigurationDialog : Form
	{
	}

	/// <summary>Downloads, uploads and shows the version of a checker's firmware.</summary>
	public partial class FirmwareResponsible
	{
	}

	/// <summary>The FTP server the checkers send their images to.</summary>
	public partial class FtpServer
	{
	}

	/// <summary>What is kept about one session with a checker.</summary>
	public class SessionInfo
	{
	}

	/// <summary>The levels a user can log in at.</summary>
	public enum UserLevel
	{
		Operator,
	}
}
