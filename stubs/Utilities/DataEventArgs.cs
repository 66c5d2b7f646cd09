// Stand-in for Cognex.Utilities.DataEventArgs<T> of the maker's utility assembly.
using System;

namespace Cognex.Utilities
{
    /// <summary>Event arguments that carry one value.</summary>
    public class DataEventArgs<T> : EventArgs
    {
        private readonly T data_;

        public DataEventArgs(T data)
        {
            data_ = data;
        }

        public T Data { get { return data_; } }
    }
}
