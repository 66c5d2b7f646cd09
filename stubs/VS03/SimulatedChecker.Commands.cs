// Stand-in for the checker device (see SimulatedChecker.cs): the commands it runs that are no plain
// setting, such as choosing the image brightness for the scene in front of the camera.
using System;
using System.Globalization;
using System.Xml;

namespace Cognex.VS03
{
	public partial class SimulatedChecker
	{
		/// <summary>How much light the simulated scene gives back, 0 to 1.</summary>
		public double SceneReflectance { get; set; } = 0.4;

		/// <summary>The light the scene gives back: an external strobe gives half as much light again as the internal lights.</summary>
		private double SceneLight
		{
			get
			{
				XmlElement external = Find("illum/externalEnabled");
				return SceneReflectance * (external != null && external.InnerText == "true" ? 1.5 : 1.0);
			}
		}

		partial void RegisterCommands()
		{
			commands_["AutoSetGainOffset"] = delegate(string[] names, string[] values)
			{
				// The brightness that brings the scene to mid grey (its brightest part white).
				double position = Math.Max(0.0, Math.Min(1.0, 0.25 / SceneLight));
				string value = "<value>" + position.ToString("R", CultureInfo.InvariantCulture) + "</value>";
				Store("brightnessSliderPos", value);
				return value;
			};
		}
	}
}
