// Stand-in for Cognex.Utilities.DisposableAction of the maker's utility assembly.
using System;

namespace Cognex.Utilities
{
    /// <summary>Runs an action once, when disposed (typically at the end of a using block).</summary>
    public sealed class DisposableAction : IDisposable
    {
        private Action action_;

        public DisposableAction(Action action)
        {
            action_ = action;
        }

        public void Dispose()
        {
            Action action = action_;
            action_ = null;
            if (action != null)
                action();
        }
    }
}
