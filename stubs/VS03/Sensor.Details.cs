// Stand-in for the sensor class of the maker's device library (Cognex.VS03), see Sensor.cs: the
// details a checker reports about itself (identity, firmware, network, personality, job slots,
// camera), read from the simulated checker behind the sensor.
using System;
using System.Drawing;
using Cognex.VS03Shared;

namespace Cognex.VS03
{
	public partial class Sensor
	{
		/// <summary>Size of the imager of the low-resolution checkers.</summary>
		public static readonly Size KodakImagerSize = new Size(640, 480);

		/// <summary>Size of the imager of the medium-resolution checkers read at half size.</summary>
		public static readonly Size MicronHalfImagerSize = new Size(752, 480);

		public bool HasFirmware
		{
			get { return Simulated.FirmwareVersion != null; }
		}

		public string ModelName
		{
			get { return Simulated.ModelName; }
		}

		public string SerialNumber
		{
			get { return Simulated.SerialNumber; }
		}

		public Version FirmwareVersion
		{
			get { return Simulated.FirmwareVersion; }
		}

		public string PostVersion
		{
			get { return Simulated.PostVersion; }
		}

		public string LastBootCause
		{
			get { return Simulated.LastBootCause; }
		}

		public int ProductIdentity
		{
			get { return Simulated.ProductIdentity; }
		}

		public string Personality
		{
			get { return Simulated.Personality; }
		}

		public string IOMode
		{
			get { return Simulated.IOMode; }
		}

		/// <summary>File name of the job running, empty when it is not saved on the checker.</summary>
		public string ActiveJob
		{
			get { return Simulated.ActiveJob; }
		}

		/// <summary>File name of the job in each slot, empty for a free slot.</summary>
		public string[] JobSlots
		{
			get { return (string[])Simulated.JobSlots.Clone(); }
		}

		public bool BootJobEnabled
		{
			get { return Simulated.BootJobEnabled; }
		}

		public string BootJob
		{
			get { return Simulated.BootJob; }
		}

		public JobChangeResult JobChangeResult
		{
			get { return Simulated.JobChangeResult; }
		}

		public string FactoryFloorProtocol
		{
			get { return Simulated.FactoryFloorProtocol; }
		}

		/// <summary>How the checker answered on the network; <c>null</c> for the local emulated checker.</summary>
		public CogNamerDevice CogNamerDevice
		{
			get { return Simulated.Address == null ? null : new CogNamerDevice(Simulated); }
		}

		public SensorCapabilities Capabilities
		{
			get { return new SensorCapabilities(Simulated); }
		}

		public SystemConfiguration SystemConfiguration
		{
			get { return new SystemConfiguration(Simulated); }
		}

		public NetworkConfiguration NetworkConfig
		{
			get { return new NetworkConfiguration(Simulated); }
		}

		public SensorIPConfig IPConfig
		{
			get { return new SensorIPConfig(Simulated); }
		}

		public string[] GetManufacturingInfo()
		{
			return Simulated.GetManufacturingInfo();
		}

		/// <summary>Gain (index 0, percent) and exposure (index 1, microseconds) for a brightness.</summary>
		public int[] GetExposureAndGain(double lineSpeed, double fieldOfView, bool machineDirHorizontal, double brightness, IlluminationConfig illum)
		{
			return Simulated.GetExposureAndGain(lineSpeed, fieldOfView, machineDirHorizontal, brightness, illum);
		}

		/// <summary>All output lines (index 0), the discrete ones (1) and the virtual ones (2).</summary>
		public int[] GetDetailedNumOutputLines()
		{
			return Simulated.GetDetailedNumOutputLines();
		}

		/// <summary>Saves the job running to a slot under a file name; it becomes the active job.</summary>
		public void SaveJobToSlot(int slot, string fileName)
		{
			Simulated.SaveJobToSlot(slot, fileName);
			OnPropertyChanged("ActiveJob");
		}
	}
}
