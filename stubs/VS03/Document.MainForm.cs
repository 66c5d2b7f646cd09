// Stand-in for the job document base of the maker's device library (Cognex.VS03), see Document.cs:
// the settings the main window shows (field of view units, frame rate, what each status LED shows).
using Cognex.VS03Shared;

namespace Cognex.VS03
{
	/// <summary>The coil a status LED shows, as written to the job.</summary>
	internal sealed class LedCoilConfig : Cognex.Utilities.XmlSerializable
	{
		public OutputCoilType type;
		public string name;
	}

	public partial class Document
	{
		/// <summary>Units the field of view is shown in.</summary>
		public Cognex.Windows.Forms.LengthEditor.LengthUnit FieldOfViewUnits
		{
			get { return fieldOfViewUnits_; }
			set { Set(ref fieldOfViewUnits_, value, "FieldOfViewUnits"); }
		}

		/// <summary>Images the camera takes per second in setup mode.</summary>
		public int FrameRate
		{
			get { return frameRate_; }
			set { Set(ref frameRate_, value, "FrameRate"); }
		}

		/// <summary>What status LED 1 shows: the built-in coil's type name, or the name of a user coil.</summary>
		public string Led1StatusID
		{
			get { return LedStatusID(0); }
		}

		/// <summary>What status LED 2 shows: the built-in coil's type name, or the name of a user coil.</summary>
		public string Led2StatusID
		{
			get { return LedStatusID(1); }
		}

		/// <summary>Reads the coil of a status LED from the job on the local checker.</summary>
		private string LedStatusID(int index)
		{
			LedCoilConfig coil = localSensor_.Invoke<LedCoilConfig>("GetStatusBarLEDCoil", "index", index);
			switch (coil.type)
			{
			case OutputCoilType.None: return "None";
			case OutputCoilType.AllPass: return "AllPass";
			case OutputCoilType.AnyFail: return "AnyFail";
			case OutputCoilType.PartDetect: return "PartDetect";
			default: return coil.name;
			}
		}

		private Cognex.Windows.Forms.LengthEditor.LengthUnit fieldOfViewUnits_;
		private int frameRate_ = 30;
	}
}
