// Stand-in for the sensor class of the maker's device library (Cognex.VS03), see Sensor.cs: what the
// main window reads of a checker (its run mode, service mode, personality and the port it is reached on).
namespace Cognex.VS03
{
	public partial class Sensor
	{
		/// <summary>Whether the checker runs its job (run mode) rather than being set up.</summary>
		public bool InProductionMode
		{
			get { return Simulated.InProductionMode; }
		}

		/// <summary>Whether the checker is in the service mode that offers job control.</summary>
		public bool ServiceMode
		{
			get { return Simulated.ServiceMode; }
		}

		/// <summary>Whether this is the checker emulated on the PC rather than one on the network.</summary>
		public bool IsSimulator
		{
			get { return TransportType == Transport.Embedded; }
		}

		/// <summary>Whether the checker has a personality loaded (it runs checker firmware).</summary>
		public bool PersonalityIsPresent
		{
			get { return !string.IsNullOrEmpty(Personality); }
		}

		/// <summary>The checker's name with the address it is reached at ("Emulator" for the emulated one).</summary>
		public string PortName
		{
			get { return Simulated.Address == null ? "Emulator" : Name + " (" + Simulated.Address + ")"; }
		}
	}
}
