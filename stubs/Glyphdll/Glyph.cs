// Stand-in for the constants of the maker's camera and image library (Cognex.Glyphdll) that the main
// window uses: trigger sources, camera windows and image resolutions.
namespace Cognex.Glyphdll
{
	/// <summary>Trigger sources of the checker.</summary>
	public enum TRIGGER
	{
		/// <summary>No trigger source: the checker runs without a connection to its trigger.</summary>
		SOURCE_RUNTIME_NOT_CONNECTED = -1,
	}

	/// <summary>Camera windows: the whole imager, or a VGA window of it (digital zoom).</summary>
	public enum WINDOW
	{
		WINDOW_VGA = 1,
	}

	/// <summary>Image resolutions, from the smallest (QVGA, 320 x 240) to the largest (SVGA, 800 x 600).</summary>
	public enum Resolution
	{
		RESOLUTION_QVGA = 0,
		RESOLUTION_SVGA = 2,
	}
}
