using System;

namespace Cognex.CheckMate
{
	/// <summary>
	/// The kinds of machine the program runs on.
	/// </summary>
	public enum RunnerPlatform
	{
		/// <summary>A desktop PC.</summary>
		PC,
		/// <summary>The touch-screen panel PC.</summary>
		InlineHawk,
		/// <summary>A host that does not record filmstrips itself.</summary>
		Mainframe,
	}

	/// <summary>
	/// The machine the program runs on, and what it keeps for the session.
	/// </summary>
	public class Platform
	{
		private readonly RunnerPlatform runnerPlatform_;
		private string openFileInitDir_ = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

		public Platform(RunnerPlatform runnerPlatform)
		{
			runnerPlatform_ = runnerPlatform;
		}

		public RunnerPlatform RunnerPlatform
		{
			get { return runnerPlatform_; }
		}

		/// <summary>
		/// The folder the file dialogs open in; it follows the last file chosen.
		/// </summary>
		public string OpenFileInitDir
		{
			get { return openFileInitDir_; }
			set { openFileInitDir_ = value; }
		}
	}
}
