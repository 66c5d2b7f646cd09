// Stand-in for the inspection tools (gadgets) and job settings classes of the maker's device library
// (Cognex.VS03): detectors, the part finder, FTP connection settings and the sensor meter table.
using System;
using System.ComponentModel;
using System.Drawing;

namespace Cognex.VS03
{
	/// <summary>An inspection tool of a job.</summary>
	[Serializable]
	public class Gadget : INotifyPropertyChanged
	{
		/// <summary>Most tools a job can hold; also the number of places in the sensor meter table.</summary>
		public const int MaxNoOfGadgets = 32;

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		public Gadget(string name)
		{
			name_ = name;
			identifier_ = Guid.NewGuid();
		}

		public string Name
		{
			get { return name_; }
			set
			{
				if (value != name_)
				{
					name_ = value;
					OnPropertyChanged("Name");
				}
			}
		}

		public Guid Identifier
		{
			get { return identifier_; }
		}

		/// <summary>Whether the tool passed at the last inspection.</summary>
		public bool Pass
		{
			get { return pass_; }
			set
			{
				if (value != pass_)
				{
					pass_ = value;
					OnPropertyChanged("Pass");
				}
			}
		}

		/// <summary>Zero-based place of the tool in the sensor meter table, -1 when it has none.</summary>
		public int PosInSensorMeterTable
		{
			get { return posInSensorMeterTable_; }
		}

		/// <summary>Moves the tool in the sensor meter table without telling listeners.</summary>
		public void SilentSetSensorMeterTableIndex(int index)
		{
			posInSensorMeterTable_ = index;
		}

		/// <summary>Whether the checker reports this tool's meter value.</summary>
		public bool ReportMeterValues
		{
			get { return reportMeterValues_; }
			set
			{
				if (value != reportMeterValues_)
				{
					reportMeterValues_ = value;
					OnPropertyChanged("ReportMeterValues");
				}
			}
		}

		public override string ToString()
		{
			return Name;
		}

		protected void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		private string name_;
		private readonly Guid identifier_;
		private bool pass_;
		private int posInSensorMeterTable_ = -1;
		private bool reportMeterValues_;
	}

	/// <summary>A tool that checks one feature of the part.</summary>
	[Serializable]
	public class Detector : Gadget, Cognex.Windows.Forms.IShape
	{
		public Detector(string name) : base(name)
		{
		}

		/// <summary>The area the detector inspects, as fractions of the image.</summary>
		public RectangleF Region { get; set; }
	}

	/// <summary>A tool that measures a round feature.</summary>
	[Serializable]
	public class CircleDetector : Detector
	{
		public CircleDetector(string name) : base(name)
		{
		}

		/// <summary>Whether circle tools draw their diagnostic graphics on the display.</summary>
		public static bool ShowDiagnostics { get; set; }
	}

	/// <summary>The tool that finds the part in the image.</summary>
	[Serializable]
	public class PartFinderGadget : Gadget
	{
		public PartFinderGadget() : base("PartFinder")
		{
			searchRegion_ = new RectangleF(0.25f, 0.25f, 0.5f, 0.5f);
		}

		/// <summary>Centre of the search region, as a fraction of the image.</summary>
		public PointF SearchRegionCentre
		{
			get { return new PointF(searchRegion_.X + searchRegion_.Width / 2, searchRegion_.Y + searchRegion_.Height / 2); }
		}

		/// <summary>Search region, as fractions of the image.</summary>
		public RectangleF SearchRegion
		{
			get { return searchRegion_; }
		}

		/// <summary>
		/// Centres the search region; its length along the travel covers the whole field of view, and
		/// across the travel it is recomputed only when asked.
		/// </summary>
		internal void SetSearchArea(PointF centre, double fieldOfView, bool machineDirectionHorizontal, bool updateCrossDirectionSize)
		{
			float along = 1f;
			float across = machineDirectionHorizontal ? searchRegion_.Height : searchRegion_.Width;
			if (updateCrossDirectionSize)
				across = (float) Math.Min(1.0, 0.5 * 2.0 / Math.Max(fieldOfView, 0.1));
			SizeF size = machineDirectionHorizontal ? new SizeF(along, across) : new SizeF(across, along);
			searchRegion_ = new RectangleF(centre.X - size.Width / 2, centre.Y - size.Height / 2, size.Width, size.Height);
		}

		private RectangleF searchRegion_;
	}

	/// <summary>Settings of one FTP connection of a job.</summary>
	[Serializable]
	public class FtpConnectionConfig : Cognex.Utilities.XmlSerializable
	{
		public bool enable;
		public string hostname = string.Empty;
		public int port = 21;
		public string username = string.Empty;
		public string password = string.Empty;
		public string directory = string.Empty;
		public FtpFilenameConfig filename = new FtpFilenameConfig();
	}

	/// <summary>How the file names of FTP transfers are made.</summary>
	[Serializable]
	public class FtpFilenameConfig : Cognex.Utilities.XmlSerializable
	{
		public string format = string.Empty;
		public int idMin = -1;
		public int idMax = -1;
		public bool wrap;
		public bool drawResultsOnImage;
		public bool useADIJPEGCompressor;
	}

	/// <summary>Which tools report their meter values, in which place of the table.</summary>
	[Serializable]
	public class SensorMeterOutputConfig : Cognex.Utilities.XmlSerializable
	{
		public PositionOfSensorMeter[] positions = new PositionOfSensorMeter[0];
	}

	/// <summary>One place of the sensor meter table.</summary>
	[Serializable]
	public class PositionOfSensorMeter : Cognex.Utilities.XmlSerializable
	{
		public int pos;
		public bool report;
		public string sensorName = string.Empty;

		public PositionOfSensorMeter()
		{
		}

		/// <summary>The place a tool has in the table.</summary>
		public PositionOfSensorMeter(Gadget gadget)
		{
			pos = gadget.PosInSensorMeterTable;
			report = gadget.ReportMeterValues;
			sensorName = gadget.Name;
		}
	}
}
