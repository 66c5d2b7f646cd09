// Stand-in for the remote-call proxy of the maker's device library (Cognex.VS03): the flash and file
// calls a Sensor makes on its checker, here on the SimulatedChecker stand-in.
using System;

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

		private readonly SimulatedChecker device_;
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
