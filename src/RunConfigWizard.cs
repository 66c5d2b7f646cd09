namespace Cognex.CheckMate
{
	/// <summary>
	/// The setup wizard of the main window.
	/// </summary>
	public static class RunConfigWizard
	{
		/// <summary>
		/// The pages that can follow the find-my-part page: the lighting setup (with a checker
		/// connected) or the inspection areas.
		/// </summary>
		public enum PageNext
		{
			PageSetupLighting,
			InspectMyPart,
		}
	}
}
