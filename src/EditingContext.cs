namespace Cognex.CheckMate
{
	/// <summary>
	/// What the image display is edited for: the image as it stands when the part moves up or down
	/// (portrait) or across (landscape), or the input and output tools.
	/// </summary>
	public enum EditingContext
	{
		PORTRAIT,
		LANDSCAPE,
		IO_TOOLS,
	}
}
