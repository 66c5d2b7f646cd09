// Stand-in for Cognex.Utilities.Pair<T1,T2> of the maker's utility assembly.
namespace Cognex.Utilities
{
    /// <summary>Two values kept together. A value type, so an unset array slot is a pair of defaults.</summary>
    public struct Pair<T1, T2>
    {
        public T1 X;
        public T2 Y;

        public Pair(T1 x, T2 y)
        {
            X = x;
            Y = y;
        }
    }
}
