using System;
using System.Windows.Forms;

namespace Cognex.CheckMate
{
	/// <summary>
	/// The program's entry point.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Shows the splash screen while the main window is made, then runs the main window.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			MainForm mainForm;
			using (SplashScreen splash = new SplashScreen())
			{
				splash.Show();
				Application.DoEvents();
				mainForm = new MainForm(new Platform(RunnerPlatform.PC));
			}
			Application.Run(mainForm);
		}
	}
}
