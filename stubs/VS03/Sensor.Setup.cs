// Stand-in for the sensor class of the maker's device library (Cognex.VS03), see Sensor.cs: forcing the
// checker's output lines for testing, on the simulated checker behind the sensor.
namespace Cognex.VS03
{
	public partial class Sensor
	{
		/// <summary>The state each output line of the checker is forced to, or null while its outputs follow the job.</summary>
		public bool[] ForcedOutputs
		{
			get { return Simulated.ForcedOutputs; }
		}

		/// <summary>Forces the checker's output lines to the states given, one a line; null lets them follow the job again.</summary>
		public void ForceOutputs(bool[] states)
		{
			Simulated.ForceOutputs(states);
		}
	}
}
