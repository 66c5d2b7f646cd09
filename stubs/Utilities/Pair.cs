// Stand-in for the pair value type of the maker's utility library (Cognex.Utilities).
namespace Cognex.Utilities
{
	/// <summary>Two values kept together; a default pair holds the default of each.</summary>
	public struct Pair<T1, T2>
	{
		public Pair(T1 x, T2 y)
		{
			X = x;
			Y = y;
		}

		public T1 X;
		public T2 Y;
	}
}
