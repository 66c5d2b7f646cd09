// Stand-in for the checker device (see SimulatedChecker.cs): its identity, network settings,
// personality, job slots and camera as the device reports them. The serial number and network
// details follow from the checker's address; the rest is the state of this simulated device.
using System;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Text;
using Cognex.VS03Shared;

namespace Cognex.VS03
{
	public partial class SimulatedChecker
	{
		/// <summary>Number of job slots in the checker's flash.</summary>
		public const int JobSlotCount = 32;

		/// <summary>Longest exposure the camera takes, in microseconds.</summary>
		public const int MaxExposureUs = 20000;

		/// <summary>Highest gain, in percent of unity gain.</summary>
		public const int MaxGainPercent = 800;

		public string ModelName { get; set; } = "4G7";
		public int ProductIdentity { get; set; } = 0x470;
		public Version FirmwareVersion { get; set; } = new Version(6, 4, 1, 0);
		public string PostVersion { get; set; } = "1.2.0";
		public string LastBootCause { get; set; } = "Power on";

		/// <summary>The personality the checker took from its flash when it last started (see LoadPersonality); empty for none.</summary>
		public string Personality { get; set; }
		public string IOMode { get; set; } = "JobChange";
		public string Password { get; set; } = string.Empty;
		public bool DhcpEnabled { get; set; }
		public JobChangeResult JobChangeResult { get; set; } = JobChangeResult.JobChangeNoErrors;

		/// <summary>File name of the job running, empty while it was never saved to a slot.</summary>
		public string ActiveJob { get; set; } = string.Empty;

		/// <summary>File name of the job in each slot, empty for a free slot.</summary>
		public string[] JobSlots { get; private set; } = EmptySlots();

		/// <summary>Job loaded at start-up instead of the last active one, when enabled.</summary>
		public bool BootJobEnabled { get; set; }
		public string BootJob { get; set; } = string.Empty;

		/// <summary>The factory floor protocol on, or the first of the list when none is.</summary>
		public string FactoryFloorProtocol
		{
			get { return NetworkConfiguration.factoryFloorProtocols_[FactoryFloorProtocolEnabled ? 1 : 0]; }
		}

		/// <summary>The serial number, made from the checker's address ("CK7F000001" at 127.0.0.1).</summary>
		public string SerialNumber
		{
			get
			{
				byte[] b = AddressBytes;
				return string.Format(CultureInfo.InvariantCulture, "CK{0:X2}{1:X2}{2:X2}{3:X2}", b[0], b[1], b[2], b[3]);
			}
		}

		public string MacAddress
		{
			get
			{
				byte[] b = AddressBytes;
				return string.Format(CultureInfo.InvariantCulture, "00-D0-24-{0:X2}-{1:X2}-{2:X2}", b[1], b[2], b[3]);
			}
		}

		public string SubnetMask
		{
			get { return "255.255.255.0"; }
		}

		/// <summary>The gateway: host 1 of the checker's subnet.</summary>
		public string DefaultGateway
		{
			get
			{
				byte[] b = AddressBytes;
				return string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}.1", b[0], b[1], b[2]);
			}
		}

		/// <summary>The lines of the manufacturing record.</summary>
		public string[] GetManufacturingInfo()
		{
			return new string[]
			{
				"Serial number: " + SerialNumber,
				"Model: " + ModelName,
				"Product identity: 0x" + ProductIdentity.ToString("X", CultureInfo.InvariantCulture),
				"MAC address: " + MacAddress,
			};
		}

		/// <summary>
		/// Stores the job running under a file name in flash and in a slot, and makes it the
		/// active job.
		/// </summary>
		public void SaveJobToSlot(int slot, string fileName)
		{
			SaveFile(fileName, UploadJob());
			JobSlots[slot] = fileName;
			ActiveJob = fileName;
		}

		/// <summary>
		/// The gain (percent) and exposure (microseconds) for a brightness. The exposure is kept
		/// short enough that a part moving at the line speed blurs by less than one pixel, and no
		/// longer than the strobe pulse when the external strobe lights the part; the gain makes up
		/// the rest of the light wanted.
		/// </summary>
		public int[] GetExposureAndGain(double lineSpeed, double fieldOfView, bool machineDirHorizontal, double brightness, IlluminationConfig illum)
		{
			double pixelSize = fieldOfView / (machineDirHorizontal ? ImageSize.Width : ImageSize.Height);
			double limit = lineSpeed > 0 ? Math.Min(MaxExposureUs, pixelSize / lineSpeed * 1e6) : MaxExposureUs;
			if (illum.externalEnabled)
				limit = Math.Min(limit, illum.pulseWidthUs);
			double light = illum.internalEnabled || illum.externalEnabled ? 1.0 : 0.25;
			double wanted = brightness * MaxExposureUs / light;
			double exposure = Math.Max(1.0, Math.Min(limit, wanted));
			double gain = Math.Min(MaxGainPercent, Math.Max(100.0, 100.0 * wanted / exposure));
			return new int[] { (int)Math.Round(gain), (int)Math.Round(exposure) };
		}

		/// <summary>All output lines, the discrete ones and the virtual ones of the factory floor protocol.</summary>
		public int[] GetDetailedNumOutputLines()
		{
			int discrete = IOMode == "JobChange" ? 4 : 2;
			int virtualLines = FactoryFloorProtocolEnabled ? 24 : 0;
			return new int[] { discrete + virtualLines, discrete, virtualLines };
		}

		/// <summary>
		/// Where the personality records start in flash: in the identity block the Ethernet flash
		/// programmer writes at 0xA0000, from 0x40C on. Each record is its type (4 bytes, 1 for a
		/// personality), then for a personality its length and its name padded with zeroes to it;
		/// a type of -1 (erased flash) ends them.
		/// </summary>
		public const int PersonalityRecordsAddress = 0xA040C;

		/// <summary>Programs one personality record at the factory, and the checker starts with it.</summary>
		private void ProgramPersonalityAtFactory(string personality)
		{
			int length = (personality.Length + 4) & ~3;
			byte[] record = new byte[8 + length];
			BitConverter.GetBytes(1).CopyTo(record, 0);
			BitConverter.GetBytes(length).CopyTo(record, 4);
			Encoding.ASCII.GetBytes(personality).CopyTo(record, 8);
			WriteFlashBytes(PersonalityRecordsAddress, record, record.Length);
			LoadPersonality();
		}

		/// <summary>Reads the personality records in flash, as the checker does when it starts: it takes the first personality named, none when there is none.</summary>
		public void LoadPersonality()
		{
			Personality = string.Empty;
			int type;
			for (int at = PersonalityRecordsAddress; (type = BitConverter.ToInt32(ReadFlashBytes(at, 4), 0)) != -1; at += 4)
			{
				if (type == 1)
				{
					Personality = Encoding.ASCII.GetString(ReadFlashBytes(at + 8, BitConverter.ToInt32(ReadFlashBytes(at + 4, 4), 0))).Split('\0')[0];
					return;
				}
			}
		}

		private byte[] AddressBytes
		{
			get { return Address == null ? new byte[4] : IPAddress.Parse(Address).GetAddressBytes(); }
		}

		private static string[] EmptySlots()
		{
			string[] slots = new string[JobSlotCount];
			for (int i = 0; i < slots.Length; i++)
				slots[i] = string.Empty;
			return slots;
		}
	}
}
