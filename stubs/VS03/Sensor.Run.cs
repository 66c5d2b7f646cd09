// Stand-in for the sensor class of the maker's device library (Cognex.VS03), see Sensor.cs: switching
// the checker between run and setup mode, and what it reports of the frames it takes and inspects.
using System;
using System.Drawing;

namespace Cognex.VS03
{
	public partial class Sensor
	{
		/// <summary>Puts the checker in run mode (it runs its job and counts) or in setup mode.</summary>
		public void SetRunMode(bool run)
		{
			Simulated.InProductionMode = run;
			OnPropertyChanged("InProductionMode");
		}

		/// <summary>Has the checker take a frame and inspect it with its job.</summary>
		public void Inspect()
		{
			Simulated.Inspect();
		}

		/// <summary>The image of the checker's last frame.</summary>
		public Image AcquireImage()
		{
			return Simulated.AcquireImage();
		}

		public int FrameNumber { get { return Simulated.FrameNumber; } }

		public int EncoderCount { get { return Simulated.EncoderCount; } }

		/// <summary>Whether the last frame started a new part.</summary>
		public bool PartDetected { get { return Simulated.PartDetected; } }

		/// <summary>The detectors of the checker's job, their results and times (ms) on the last frame.</summary>
		public string[] DetectorNames { get { return Simulated.DetectorNames; } }
		public bool[] DetectorResults { get { return Simulated.DetectorResults; } }
		public double[] DetectorTimes { get { return Simulated.DetectorTimes; } }

		/// <summary>Run-mode statistics: frames, parts, per row (pass, fail, each detector) its count and transitions, and when they were last reset.</summary>
		public int StatisticsFrames { get { return Simulated.Frames; } }
		public int StatisticsParts { get { return Simulated.Parts; } }
		public int[] StatisticsCounts { get { return Simulated.Counts; } }
		public int[] StatisticsTransitions { get { return Simulated.Transitions; } }
		public DateTime StatisticsResetTime { get { return Simulated.StatisticsResetTime; } }

		public void ResetStatistics()
		{
			Simulated.ResetStatistics();
		}

		public void ResetEncoderCount()
		{
			Simulated.ResetEncoderCount();
		}
	}
}
