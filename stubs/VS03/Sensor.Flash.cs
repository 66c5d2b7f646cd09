// Stand-in for the flash programming calls of the sensor class of the maker's device library
// (Cognex.VS03), as the factory flash programmers use them, and for its build-option bit names. They act
// on the flash block, the file store and the running state of the SimulatedChecker stand-in.
using System;

namespace Cognex.VS03
{
	/// <summary>The build-option bits of a checker's flash header.</summary>
	[Flags]
	public enum HardwareConfigBits : uint
	{
		EncoderEnabled = 0x1,
		HardwareSecurityEnabled = 0x2,
		LogicEnabled = 0x8,
		IgnoreIOBox = 0x10,
		ChipLowResolution = 0x40,
		ChipHighResolution = 0x80,
		Bf532 = 0x800,
		Bf561 = 0x1000,
		WhiteLEDs = 0x8000,
		MT9V022ADCRefVoltageIsTwoVolts = 0x10000,
		Bit25 = 1u << 25,
		Bit26 = 1u << 26,
		Bit28 = 1u << 28,
		Bit29 = 1u << 29,
		Bit31 = 1u << 31,
	}

	public partial class Sensor
	{
		/// <summary>Reads count bytes of the checker's flash from an address; <c>null</c> when it cannot be read.</summary>
		public byte[] ReadMFileBytes(int address, int count)
		{
			return Simulated == null ? null : Simulated.ReadFlashBytes(address, count);
		}

		/// <summary>Programs a block of the checker's flash: erases it, then writes data from its start.</summary>
		/// <param name="address">Start of the block.</param>
		/// <param name="sector">The device's number for the flash sector holding the block (34 for the
		/// 16 KB sector at 0x1FC000, 5 for the sector at 0xA0000). The simulated flash is addressed by
		/// block, so the block is found from the address.</param>
		/// <param name="data">The bytes to write.</param>
		/// <param name="reboot">Whether the checker restarts afterwards, so it runs with the new contents.</param>
		public void WriteMFileBytes(int address, int sector, byte[] data, bool reboot)
		{
			Simulated.EraseFlashSegment(address / SimulatedChecker.FlashBlockSize);
			Simulated.WriteFlashBytes(address, data, data.Length);
			if (reboot)
				ClearCachedData();
		}

		/// <summary>Deletes the system configuration files from the checker's flash; job files (.ckr2) stay.</summary>
		public void ClearSysConfigFiles()
		{
			foreach (string name in Simulated.FileNames)
				if (name.LastIndexOf(".ckr2", StringComparison.Ordinal) == -1)
					Simulated.DeleteFile(name);
		}

		/// <summary>Makes the checker drop what it holds in memory beside its job (the running settings
		/// and the personality) and load the job and its personality records afresh, as it does when it restarts.</summary>
		public void ClearCachedData()
		{
			device_.DownloadJob(device_.UploadJob());
			Simulated.LoadPersonality();
		}
	}
}
