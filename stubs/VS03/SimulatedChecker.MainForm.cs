// Stand-in for the checker device (see SimulatedChecker.cs): its run mode and service mode.
namespace Cognex.VS03
{
	public partial class SimulatedChecker
	{
		/// <summary>Whether the checker runs its job; it starts in setup mode.</summary>
		public bool InProductionMode { get; set; }

		/// <summary>Whether the checker is in service mode; it starts without.</summary>
		public bool ServiceMode { get; set; }
	}
}
