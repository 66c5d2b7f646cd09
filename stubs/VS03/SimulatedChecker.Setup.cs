// Stand-in for the checker device (see SimulatedChecker.cs): the output lines it is told to force for
// testing the wiring, held in setup mode; in run mode the job drives its outputs.
namespace Cognex.VS03
{
	public partial class SimulatedChecker
	{
		/// <summary>The state each output line is forced to, or null while the outputs follow the job (and always in run mode).</summary>
		public bool[] ForcedOutputs
		{
			get { return InProductionMode || forcedOutputs_ == null ? null : (bool[]) forcedOutputs_.Clone(); }
		}

		/// <summary>Forces the output lines to the states given, one a line; null lets them follow the job again.</summary>
		public void ForceOutputs(bool[] states)
		{
			forcedOutputs_ = states == null ? null : (bool[]) states.Clone();
		}

		private bool[] forcedOutputs_;
	}
}
