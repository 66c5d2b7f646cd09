// Stand-in for the drawing options of the maker's device library (Cognex.VS03): what a display shows
// of a job's tools, and the tool tips it gives them.
namespace Cognex.VS03
{
	/// <summary>What a display draws of the tools of a job.</summary>
	public sealed class GadgetRenderOptions
	{
		public GadgetRenderOptions(bool showMeters, bool showValues, bool showBoxes, bool showLabels)
		{
			ShowMeters = showMeters;
			ShowValues = showValues;
			ShowBoxes = showBoxes;
			ShowLabels = showLabels;
		}

		public bool ShowMeters { get; set; }
		public bool ShowValues { get; set; }
		public bool ShowBoxes { get; set; }
		public bool ShowLabels { get; set; }

		/// <summary>Tool tip of the part finder.</summary>
		public string PartFinderToolTip { get; set; }

		/// <summary>Format of a detector's tool tip; {0} is the detector's name.</summary>
		public string DetectorToolTipFormatString { get; set; }
	}
}
