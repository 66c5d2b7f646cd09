// Stand-in for the remote-call proxy of the maker's device library (Cognex.VS03): the flash and file
// calls a Sensor makes on its checker, here on the SimulatedChecker stand-in.
using System;
using System.Collections.Generic;

namespace Cognex.VS03
{
	/// <summary>The flash and file calls of a checker.</summary>
	public sealed class SensorRpc
	{
		internal SensorRpc(SimulatedChecker device)
		{
			device_ = device;
		}

		/// <summary>Reads flash as text with escaped non-printable bytes, up to the last byte written.</summary>
		public string ReadFlash(int start, int count)
		{
			byte[] data = device_.ReadFlashBytes(start, count);
			int length = data.Length;
			while (length > 0 && data[length - 1] == 0xFF)
				length--;
			Array.Resize(ref data, length);
			return SimulatedChecker.Escape(data);
		}

		/// <summary>Writes count bytes of flash from escaped text, padded with zeroes.</summary>
		public bool WriteFlash(int start, int count, string data)
		{
			device_.WriteFlashBytes(start, SimulatedChecker.Unescape(data), count);
			return true;
		}

		public bool EraseFlash(int segment)
		{
			device_.EraseFlashSegment(segment);
			return true;
		}

		/// <summary>Lists the files in the checker's flash.</summary>
		public FlashDirectoryEntry[] FlashDirectoryAll()
		{
			List<FlashDirectoryEntry> entries = new List<FlashDirectoryEntry>();
			foreach (string name in device_.FileNames)
				entries.Add(new FlashDirectoryEntry(name));
			return entries.ToArray();
		}

		/// <summary>Loads a file from flash; its contents are <c>null</c> when there is no such file.</summary>
		public LoadInfo FlashLoad(string fileName)
		{
			return new LoadInfo(device_.LoadFile(fileName));
		}

		public bool FlashDelete(string fileName)
		{
			return device_.DeleteFile(fileName);
		}

		private readonly SimulatedChecker device_;
	}

	/// <summary>One file in a checker's flash.</summary>
	public sealed class FlashDirectoryEntry
	{
		internal FlashDirectoryEntry(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }
	}

	/// <summary>A file loaded from a checker's flash.</summary>
	public sealed class LoadInfo
	{
		internal LoadInfo(string fileContents)
		{
			FileContents = fileContents;
		}

		public string FileContents { get; private set; }
	}

	public partial class Sensor
	{
		/// <summary>The checker's flash and file calls.</summary>
		public SensorRpc Rpc
		{
			get { return new SensorRpc(Simulated); }
		}
	}
}
