// Stand-in for the job document base of the maker's device library (Cognex.VS03). It holds the
// camera, trigger and detector settings of a job and keeps two checkers in step: the local emulated
// checker, which always exists, and the connected one (the same object when none is connected).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Cognex.Mathematics;
using Cognex.VS03Shared;

namespace Cognex.VS03
{
	/// <summary>Which run modes a document change matters to.</summary>
	public enum DocumentRunMode
	{
		SetupMode,
		RunMode,
		BothModes,
	}

	/// <summary>Camera binning written to the job.</summary>
	internal sealed class ResolutionBinning : Cognex.Utilities.XmlSerializable
	{
		public int x;
		public int y;
	}

	/// <summary>A detector as written to the job: its name and its region, as fractions of the image.</summary>
	internal sealed class DetectorConfig : Cognex.Utilities.XmlSerializable
	{
		public string name;
		public float x;
		public float y;
		public float width;
		public float height;
	}

	/// <summary>A checker job.</summary>
	[Serializable]
	public partial class Document : INotifyPropertyChanged
	{
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>Raised when the job changes.</summary>
		[field: NonSerialized]
		public event EventHandler DocumentChanged;

		/// <summary>Raised after each inspection the checker ran.</summary>
		[field: NonSerialized]
		public event EventHandler Ran;

		/// <summary>Makes a document for a sensor: a local emulated one, or a connected one beside which a local one is made.</summary>
		public Document(Sensor sensor)
		{
			sensor_ = sensor;
			localSensor_ = sensor == null || sensor.TransportType == Transport.Embedded
				? sensor
				: (Sensor) Activator.CreateInstance(sensor.GetType());
			partFinder_ = new PartFinderGadget();
			partFinder_.SilentSetSensorMeterTableIndex(0);
			detectors_.CollectionChanged += OnDetectorsAdded;
		}

		/// <summary>A new tool takes the first free place of the sensor meter table.</summary>
		private void OnDetectorsAdded(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems == null)
				return;
			foreach (Detector detector in e.NewItems)
			{
				if (detector.PosInSensorMeterTable != -1)
					continue;
				int place = 0;
				while (place == partFinder_.PosInSensorMeterTable || FindDetectorAt(place) != null)
					place++;
				if (place < Gadget.MaxNoOfGadgets)
					detector.SilentSetSensorMeterTableIndex(place);
			}
		}

		private Detector FindDetectorAt(int place)
		{
			foreach (Detector detector in detectors_)
				if (detector.PosInSensorMeterTable == place)
					return detector;
			return null;
		}

		/// <summary>The connected checker, or the local one when none is connected.</summary>
		public Sensor Sensor
		{
			get { return sensor_; }
		}

		/// <summary>The local emulated checker.</summary>
		public Sensor LocalSensor
		{
			get { return localSensor_; }
		}

		public ObservableCollection<Detector> Detectors
		{
			get { return detectors_; }
		}

		public Detector FindDetectorByName(string name)
		{
			foreach (Detector detector in detectors_)
				if (detector.Name == name)
					return detector;
			return null;
		}

		/// <summary>Bit mask of the user inputs seen at the last inspection.</summary>
		public int LastUserInputState
		{
			get { return lastUserInputState_; }
		}

		public PartFinderGadget PartFinder
		{
			get { return partFinder_; }
		}

		public bool PartFinderEnabled
		{
			get { return partFinderEnabled_; }
			set { Set(ref partFinderEnabled_, value, "PartFinderEnabled"); }
		}

		public virtual bool useExternalIllumination
		{
			get { return useExternalIllumination_; }
			// The job document's override raises the change once output 0 is read back.
			set { Set(ref useExternalIllumination_, value, "UseExternalIllumination", "useExternalIllumination", false); }
		}

		public bool useInternalIllumination
		{
			get { return useInternalIllumination_; }
			set { Set(ref useInternalIllumination_, value, "UseInternalIllumination", "useInternalIllumination"); }
		}

		/// <summary>Pulse width of the external strobe, in microseconds.</summary>
		public int strobePulseWidthUs
		{
			get { return strobePulseWidthUs_; }
			set { Set(ref strobePulseWidthUs_, value, "StrobePulseWidthUs", "strobePulseWidthUs"); }
		}

		public bool HDREnabled
		{
			get { return hdrEnabled_; }
			set { Set(ref hdrEnabled_, value, "HDREnabled"); }
		}

		/// <summary>The camera window: full sensor, or a digital zoom window.</summary>
		public uint WindowMode
		{
			get { return windowMode_; }
			set { Set(ref windowMode_, value, "WindowMode"); }
		}

		public virtual double FieldOfView
		{
			get { return fieldOfView_; }
			set { Set(ref fieldOfView_, value, "FieldOfView"); }
		}

		public virtual SpeedUnitType LineSpeedUnits
		{
			get { return lineSpeedUnits_; }
			set { Set(ref lineSpeedUnits_, value, "LineSpeedUnits"); }
		}

		public virtual Speed LineSpeed
		{
			get { return new Speed(lineSpeed_); }
			set { Set(ref lineSpeed_, value.InchesPerSecond, "LineSpeed"); }
		}

		public virtual bool MachineDirectionHorizontal
		{
			get { return machineDirectionHorizontal_; }
			set { Set(ref machineDirectionHorizontal_, value, "MachineDirectionHorizontal"); }
		}

		public virtual GadgetConfigTriggerMode TriggerMode
		{
			get { return triggerMode_; }
			// The job document's override raises the change once the ladder follows the new mode.
			set { Set(ref triggerMode_, value, "TriggerMode", null, false); }
		}

		/// <summary>Image brightness, 0 to 1.</summary>
		public double SliderPosition
		{
			get { return sliderPosition_; }
			set { Set(ref sliderPosition_, value, "BrightnessSliderPos", "SliderPosition"); }
		}

		public ResolutionEnum Resolution
		{
			get { return resolution_; }
			set
			{
				if (value != resolution_)
				{
					resolution_ = value;
					SendResolution(Sensors);
					OnDocumentChanged(DocumentRunMode.BothModes);
					OnPropertyChanged("Resolution");
				}
			}
		}

		/// <summary>Lets the checker choose the brightness for the scene it sees.</summary>
		public virtual void AutoSetGainOffset()
		{
			SliderPosition = sensor_.Invoke<double>("AutoSetGainOffset");
		}

		/// <summary>Moves the part finder's search area, keeping its size across the travel direction unless asked to recompute it.</summary>
		public void SetPartFinderSearchArea(System.Drawing.PointF centre, bool updateCrossDirectionSize)
		{
			partFinder_.SetSearchArea(centre, fieldOfView_, machineDirectionHorizontal_, updateCrossDirectionSize);
			OnPropertyChanged("PartFinder");
		}

		/// <summary>Sends the whole document to the local checker.</summary>
		public virtual void DownloadToLocalSensor()
		{
			Sensor[] local = { localSensor_ };
			Send(local, "UseExternalIllumination", useExternalIllumination_);
			Send(local, "UseInternalIllumination", useInternalIllumination_);
			Send(local, "StrobePulseWidthUs", strobePulseWidthUs_);
			Send(local, "HDREnabled", hdrEnabled_);
			Send(local, "WindowMode", windowMode_);
			Send(local, "FieldOfView", fieldOfView_);
			Send(local, "FieldOfViewUnits", fieldOfViewUnits_);
			Send(local, "FrameRate", frameRate_);
			Send(local, "LineSpeedUnits", lineSpeedUnits_);
			Send(local, "LineSpeed", lineSpeed_);
			Send(local, "MachineDirectionHorizontal", machineDirectionHorizontal_);
			Send(local, "TriggerMode", triggerMode_);
			Send(local, "BrightnessSliderPos", sliderPosition_);
			Send(local, "PartFinderEnabled", partFinderEnabled_);
			SendResolution(local);
			List<DetectorConfig> detectors = new List<DetectorConfig>();
			foreach (Detector detector in detectors_)
				detectors.Add(new DetectorConfig { name = detector.Name, x = detector.Region.X, y = detector.Region.Y, width = detector.Region.Width, height = detector.Region.Height });
			Send(local, "Detectors", detectors);
		}

		/// <summary>Reads the whole document back from the local checker.</summary>
		protected virtual void UploadFromLocalSensor()
		{
			useExternalIllumination_ = localSensor_.Invoke<bool>("GetUseExternalIllumination");
			useInternalIllumination_ = localSensor_.Invoke<bool>("GetUseInternalIllumination");
			strobePulseWidthUs_ = localSensor_.Invoke<int>("GetStrobePulseWidthUs");
			hdrEnabled_ = localSensor_.Invoke<bool>("GetHDREnabled");
			windowMode_ = localSensor_.Invoke<uint>("GetWindowMode");
			fieldOfView_ = localSensor_.Invoke<double>("GetFieldOfView");
			fieldOfViewUnits_ = localSensor_.Invoke<Cognex.Windows.Forms.LengthEditor.LengthUnit>("GetFieldOfViewUnits");
			frameRate_ = localSensor_.Invoke<int>("GetFrameRate");
			lineSpeedUnits_ = localSensor_.Invoke<SpeedUnitType>("GetLineSpeedUnits");
			lineSpeed_ = localSensor_.Invoke<double>("GetLineSpeed");
			machineDirectionHorizontal_ = localSensor_.Invoke<bool>("GetMachineDirectionHorizontal");
			triggerMode_ = localSensor_.Invoke<GadgetConfigTriggerMode>("GetTriggerMode");
			sliderPosition_ = localSensor_.Invoke<double>("GetBrightnessSliderPos");
			partFinderEnabled_ = localSensor_.Invoke<bool>("GetPartFinderEnabled");
			ResolutionBinning binning = localSensor_.Invoke<ResolutionBinning>("GetResolution");
			resolution_ = (ResolutionEnum) binning.x;
			detectors_.Clear();
			foreach (DetectorConfig detector in localSensor_.Invoke<DetectorConfig[]>("GetDetectors") ?? new DetectorConfig[0])
				detectors_.Add(new Detector(detector.name) { Region = new System.Drawing.RectangleF(detector.x, detector.y, detector.width, detector.height) });
			// The tools take their places in the sensor meter table, and their report flags, from the job's table.
			foreach (PositionOfSensorMeter position in localSensor_.Invoke<SensorMeterOutputConfig>("GetSensorMeterOutputConfig").positions)
			{
				Gadget gadget = position.sensorName == partFinder_.Name ? (Gadget) partFinder_ : FindDetectorByName(position.sensorName);
				if (gadget == null)
					continue;
				gadget.SilentSetSensorMeterTableIndex(position.pos);
				gadget.ReportMeterValues = position.report;
			}
		}

		protected void initResolution(ResolutionEnum resolution, bool? windowMode)
		{
			resolution_ = resolution;
			if (windowMode.HasValue)
				windowMode_ = windowMode.Value ? 1u : 0u;
		}

		/// <summary>A new job is sent to the checkers; otherwise the job the connected checker holds is read.</summary>
		protected void Init(bool createNew)
		{
			if (createNew)
			{
				DownloadToLocalSensor();
				if (sensor_ != localSensor_)
					sensor_.DownloadJob(localSensor_.UploadJob());
			}
			else
			{
				if (sensor_ != localSensor_)
					localSensor_.DownloadJob(sensor_.UploadJob());
				UploadFromLocalSensor();
			}
		}

		/// <summary>Called after binary deserialization.</summary>
		protected void OnDeserialization()
		{
			detectors_.CollectionChanged += OnDetectorsAdded;
		}

		protected void OnDocumentChanged(DocumentRunMode runMode)
		{
			if (DocumentChanged != null)
				DocumentChanged(this, EventArgs.Empty);
		}

		protected void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>Records the user inputs of an inspection and tells listeners it ran.</summary>
		protected void OnRan(int userInputState)
		{
			lastUserInputState_ = userInputState;
			if (Ran != null)
				Ran(this, EventArgs.Empty);
		}

		/// <summary>The local checker, then the connected one when it is another.</summary>
		private IEnumerable<Sensor> Sensors
		{
			get
			{
				yield return localSensor_;
				if (sensor_ != localSensor_)
					yield return sensor_;
			}
		}

		private void Set<T>(ref T field, T value, string setting, string propertyName = null, bool documentChanged = true)
		{
			if (EqualityComparer<T>.Default.Equals(field, value))
				return;
			field = value;
			Send(Sensors, setting, value);
			if (documentChanged)
				OnDocumentChanged(DocumentRunMode.BothModes);
			OnPropertyChanged(propertyName ?? setting);
		}

		private static void Send(IEnumerable<Sensor> sensors, string setting, object value)
		{
			foreach (Sensor sensor in sensors)
				sensor.Invoke("Set" + setting, "value", value);
		}

		private void SendResolution(IEnumerable<Sensor> sensors)
		{
			ResolutionBinning binning = new ResolutionBinning();
			binning.x = binning.y = (int) resolution_;
			Send(sensors, "Resolution", binning);
		}

		private readonly Sensor sensor_;
		private readonly Sensor localSensor_;
		private readonly ObservableCollection<Detector> detectors_ = new ObservableCollection<Detector>();
		private readonly PartFinderGadget partFinder_;
		private int lastUserInputState_;
		private bool partFinderEnabled_;
		private bool useExternalIllumination_;
		private bool useInternalIllumination_ = true;
		private int strobePulseWidthUs_ = 100;
		private bool hdrEnabled_;
		private uint windowMode_;
		private double fieldOfView_ = 2.0;
		private SpeedUnitType lineSpeedUnits_ = SpeedUnitType.InchesPerSecond;
		private double lineSpeed_ = 10.0;
		private bool machineDirectionHorizontal_ = true;
		private GadgetConfigTriggerMode triggerMode_ = GadgetConfigTriggerMode.InternalTrigger;
		private double sliderPosition_ = 0.5;
		private ResolutionEnum resolution_;
	}
}
