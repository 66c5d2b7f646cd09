// Stand-in for the white balance of the maker's utility library (Cognex.Utilities): the colour gains a
// colour checker applied to a frame, kept with the frame's metadata.
using System;

namespace Cognex.Utilities
{
	/// <summary>Gains of the red, green and blue channels.</summary>
	[Serializable]
	public class WhiteBalance : XmlSerializable
	{
		public float red = 1f;
		public float green = 1f;
		public float blue = 1f;
	}
}
