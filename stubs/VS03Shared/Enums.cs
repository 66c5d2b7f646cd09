// Stand-in for the enums of the maker's shared device library (Cognex.VS03Shared) that the program uses.
// The member names are the wire format of the simulated checker's job XML.
namespace Cognex.VS03Shared
{
	/// <summary>What drives an output line.</summary>
	public enum OutputSignalType
	{
		StrobeOnImageGrab,
		OutputRelayPartAvailable,
		OutputCoil,
		Coil = OutputCoil,
	}

	/// <summary>Which coil a coil reference names.</summary>
	public enum OutputCoilType
	{
		None = 0,
		AllPass,
		AnyFail,
		PartDetect,
		UserCoil,
		Raw = UserCoil,
		Pass = AllPass,
		Fail = AnyFail,
	}

	/// <summary>Which frames are recorded while running.</summary>
	public enum RunTimeRecordMode
	{
		MostRecent = 0,
		MostMarginal = 1,
		None = 2,
	}

	/// <summary>Image resolution of the camera.</summary>
	public enum ResolutionEnum
	{
		ResolutionFull,
		ResolutionHalf,
		ResolutionQuarter,
	}

	/// <summary>How parts are detected: by the sensor itself, by an external trigger, or continuously.</summary>
	public enum GadgetConfigTriggerMode
	{
		InternalTrigger,
		ExternalTrigger,
		RepetitiveTrigger,
		AutomaticTrigger = InternalTrigger,
		ContinuousTrigger = RepetitiveTrigger,
		Internal = InternalTrigger,
		External = ExternalTrigger,
	}
}
