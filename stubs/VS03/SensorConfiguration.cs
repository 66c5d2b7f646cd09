// Stand-in for the configuration classes of the maker's device library (Cognex.VS03) that describe a
// checker: what its firmware can do, its network settings and its personality with the job slots.
// Each one reads the state of the checker it is made for.
using System;
using System.Globalization;
using Cognex.VS03Shared;

namespace Cognex.VS03
{
	/// <summary>What a checker's firmware can do.</summary>
	public sealed class SensorCapabilities
	{
		internal SensorCapabilities(SimulatedChecker device)
		{
			device_ = device;
		}

		public bool HasCapability(CapabilityEnum capability)
		{
			switch (capability)
			{
			case CapabilityEnum.AlgMachDirHoriz:
				return !VersionBelow(2, 0);
			}
			return false;
		}

		/// <summary>Whether the firmware is older than major.minor.</summary>
		public bool VersionBelow(int major, int minor)
		{
			return device_.FirmwareVersion < new Version(major, minor);
		}

		/// <summary>Whether the camera takes high dynamic range images (not on the 4G1 and 4G7C).</summary>
		public bool HDRVisible
		{
			get { return !VersionBelow(2, 0) && device_.ModelName != "4G1" && device_.Personality != "4G7C"; }
		}

		private readonly SimulatedChecker device_;
	}

	/// <summary>The system configuration a checker holds.</summary>
	public sealed class SystemConfiguration
	{
		internal SystemConfiguration(SimulatedChecker device)
		{
			device_ = device;
		}

		/// <summary>The capabilities of the firmware that made the configuration.</summary>
		public SensorCapabilities CreatorCapabilities
		{
			get { return new SensorCapabilities(device_); }
		}

		private readonly SimulatedChecker device_;
	}

	/// <summary>The IP settings of a checker.</summary>
	public sealed class SensorIPConfig
	{
		internal SensorIPConfig(SimulatedChecker device)
		{
			device_ = device;
		}

		/// <summary>One line telling how the checker is reached.</summary>
		public string NetworkSummary
		{
			get
			{
				if (device_.Address == null)
					return "Local emulated checker, not on a network";
				if (device_.DhcpEnabled)
					return "DHCP, address " + device_.Address;
				return string.Format(CultureInfo.InvariantCulture, "Static IP address {0}, subnet mask {1}, gateway {2}",
					device_.Address, device_.SubnetMask, device_.DefaultGateway);
			}
		}

		private readonly SimulatedChecker device_;
	}

	/// <summary>The password and factory floor protocol settings of a checker.</summary>
	public sealed class NetworkConfiguration
	{
		/// <summary>The factory floor protocols a checker offers; the first means none.</summary>
		public static readonly string[] factoryFloorProtocols_ = { "None", "EtherNet/IP" };

		internal NetworkConfiguration(SimulatedChecker device)
		{
			device_ = device;
		}

		public string PasswordSummary
		{
			get { return string.IsNullOrEmpty(device_.Password) ? "No password" : "Password protected"; }
		}

		public string FactoryFloorProtocol
		{
			get { return device_.FactoryFloorProtocol; }
		}

		public string FactoryFloorProtocolSummary
		{
			get { return device_.FactoryFloorProtocolEnabled ? FactoryFloorProtocol + " on" : "Off"; }
		}

		private readonly SimulatedChecker device_;
	}

	/// <summary>Illumination settings of a job.</summary>
	public class IlluminationConfig
	{
		public bool internalEnabled;
		public bool externalEnabled;
		public int pulseWidthUs;
	}

	/// <summary>The jobs a personality may run: its slots and its boot job.</summary>
	public class SelectableJobs
	{
		public bool explicitBootJobEnabled_;
		public string explicitBootJobName_;
		public string[] jobs_;
	}

	/// <summary>The personality and I/O mode of a checker, with the jobs of each personality.</summary>
	public class PersonalityConfiguration
	{
		public SelectableJobs[] selectableJobs_ = new SelectableJobs[0];

		/// <summary>Reads the configuration from a checker; the checker runs its one personality.</summary>
		public void Setup(Sensor sensor)
		{
			SelectableJobs jobs = new SelectableJobs();
			jobs.explicitBootJobEnabled_ = sensor.BootJobEnabled;
			jobs.explicitBootJobName_ = sensor.BootJob;
			jobs.jobs_ = sensor.JobSlots;
			selectableJobs_ = new SelectableJobs[] { jobs };
			SelectedPersonality = 0;
			personality_ = sensor.Personality;
			SelectedIOMode = sensor.IOMode;
		}

		/// <summary>Index of the checker's personality in selectableJobs_.</summary>
		public int SelectedPersonality { get; private set; }

		public string SelectedIOMode { get; private set; }

		public string PersonalitySummary
		{
			get { return string.IsNullOrEmpty(personality_) ? "Standard" : personality_; }
		}

		public string IOModeSummary
		{
			get { return SelectedIOMode == "JobChange" ? "Job change (4 outputs)" : SelectedIOMode + " (2 outputs)"; }
		}

		private string personality_;
	}
}
