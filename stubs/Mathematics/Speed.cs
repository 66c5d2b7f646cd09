// Stand-in for the speed type of the maker's mathematics library (Cognex.Mathematics): a line speed
// kept in inches per second, and the units it is shown in.
using System;
using System.Globalization;

namespace Cognex.Mathematics
{
	/// <summary>Units a speed is shown in.</summary>
	public enum SpeedUnitType
	{
		InchesPerSecond,
		MillimetersPerSecond,
		FeetPerMinute,
		MetersPerMinute,
		FeetPerSecond,
		MetersPerSecond,
	}

	/// <summary>A line speed, kept in inches per second.</summary>
	[Serializable]
	public sealed class Speed
	{
		private readonly double inchesPerSecond_;

		public Speed(double inchesPerSecond)
		{
			inchesPerSecond_ = inchesPerSecond;
		}

		public double InchesPerSecond
		{
			get { return inchesPerSecond_; }
		}

		public static bool operator ==(Speed a, Speed b)
		{
			if (ReferenceEquals(a, b)) return true;
			if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return false;
			return a.inchesPerSecond_ == b.inchesPerSecond_;
		}

		public static bool operator !=(Speed a, Speed b)
		{
			return !(a == b);
		}

		public override bool Equals(object obj)
		{
			return this == obj as Speed;
		}

		public override int GetHashCode()
		{
			return inchesPerSecond_.GetHashCode();
		}

		public override string ToString()
		{
			return inchesPerSecond_.ToString(CultureInfo.InvariantCulture);
		}
	}
}
