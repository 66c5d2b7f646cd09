// Stand-in for the checker device (see SimulatedChecker.cs): what it does when it takes a frame. It
// inspects the frame with the detectors of its job, times each of them and, in run mode, counts the
// results; its images are grey gradients made from the frame number, with the number drawn on them,
// sized by the job's resolution and lit by its brightness.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Xml;
using Cognex.VS03Shared;

namespace Cognex.VS03
{
	public partial class SimulatedChecker
	{
		/// <summary>Number of the last frame taken.</summary>
		public int FrameNumber { get; private set; }

		/// <summary>Encoder counts since the last reset; the belt moves this much per frame.</summary>
		public int EncoderCount { get; private set; }

		/// <summary>Whether the last frame started a new part.</summary>
		public bool PartDetected { get; private set; }

		/// <summary>Names of the job's detectors, in job order, at the last frame.</summary>
		public string[] DetectorNames { get; private set; } = new string[0];

		/// <summary>Whether each detector passed on the last frame.</summary>
		public bool[] DetectorResults { get; private set; } = new bool[0];

		/// <summary>Milliseconds each detector took on the last frame.</summary>
		public double[] DetectorTimes { get; private set; } = new double[0];

		/// <summary>Run-mode statistics since the last reset: frames, parts, and per result row (pass, fail, then each detector) its count and transitions.</summary>
		public int Frames { get; private set; }
		public int Parts { get; private set; }
		public int[] Counts { get; private set; } = new int[2];
		public int[] Transitions { get; private set; } = new int[2];

		/// <summary>When the statistics were last reset; at first, when the checker started.</summary>
		public DateTime StatisticsResetTime { get; private set; } = DateTime.UtcNow;

		private bool[] lastRows_;

		/// <summary>Takes a frame and inspects it with the job's detectors.</summary>
		public void Inspect()
		{
			FrameNumber++;
			EncoderCount += EncoderCountsPerFrame;
			XmlNodeList names = job_.DocumentElement.SelectNodes("gadgetConfig/detectors/element/name");
			DetectorNames = new string[names.Count];
			DetectorResults = new bool[names.Count];
			DetectorTimes = new double[names.Count];
			bool allPass = true;
			for (int i = 0; i < names.Count; i++)
			{
				string name = names[i].InnerText;
				int weight = 0;
				foreach (char c in name)
					weight += c;
				DetectorNames[i] = name;
				// A detector misses the feature on every (7 + i)-th frame, shifted by its name.
				DetectorResults[i] = (FrameNumber + weight) % (7 + i) != 0;
				// A detector's work grows with its place in the job and varies with the frame.
				DetectorTimes[i] = 0.2 + 0.05 * i + 0.01 * ((FrameNumber + weight) % 10);
				allPass &= DetectorResults[i];
			}
			PartDetected = (FrameNumber - 1) % FramesPerPart == 0;
			if (!InProductionMode)
				return;
			Frames++;
			if (PartDetected)
				Parts++;
			bool[] rows = new bool[2 + names.Count];
			rows[0] = allPass;
			rows[1] = !allPass;
			Array.Copy(DetectorResults, 0, rows, 2, names.Count);
			if (Counts.Length != rows.Length)
			{
				Counts = new int[rows.Length];
				Transitions = new int[rows.Length];
				lastRows_ = null;
			}
			for (int i = 0; i < rows.Length; i++)
			{
				if (rows[i])
					Counts[i]++;
				if (lastRows_ != null && lastRows_[i] != rows[i])
					Transitions[i]++;
			}
			lastRows_ = rows;
		}

		/// <summary>Clears the run-mode statistics.</summary>
		public void ResetStatistics()
		{
			Frames = Parts = 0;
			Counts = new int[Counts.Length];
			Transitions = new int[Transitions.Length];
			lastRows_ = null;
			StatisticsResetTime = DateTime.UtcNow;
		}

		public void ResetEncoderCount()
		{
			EncoderCount = 0;
		}

		/// <summary>
		/// Frames per part: on a belt (continuous trigger) a part stays in view while it crosses the
		/// field of view at the line speed; a triggered part is taken once.
		/// </summary>
		private int FramesPerPart
		{
			get
			{
				string trigger = JobText("triggerMode");
				if (string.IsNullOrEmpty(trigger) || (GadgetConfigTriggerMode) Enum.Parse(typeof(GadgetConfigTriggerMode), trigger) != GadgetConfigTriggerMode.ContinuousTrigger)
					return 1;
				double fieldOfView = JobNumber("fieldOfView", 2.0), lineSpeed = JobNumber("lineSpeed", 10.0);
				return Math.Max(1, (int) Math.Round(JobNumber("frameRate", 30.0) * fieldOfView / Math.Max(lineSpeed, 0.001)));
			}
		}

		/// <summary>Encoder counts per frame: 100 counts per inch at the line speed and frame rate.</summary>
		private int EncoderCountsPerFrame
		{
			get { return (int) Math.Round(100 * JobNumber("lineSpeed", 10.0) / Math.Max(JobNumber("frameRate", 30.0), 1)); }
		}

		private string JobText(string path)
		{
			XmlElement node = Find(path);
			return node == null ? null : node.InnerText;
		}

		private double JobNumber(string path, double missing)
		{
			string text = JobText(path);
			return string.IsNullOrEmpty(text) ? missing : double.Parse(text, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The image of the last frame. The scene is a grey gradient on the imager, shifted by the
		/// frame number, with the number drawn; its brightest grey follows the brightness and the
		/// light the scene gives back. The camera reads the whole imager binned by the job's
		/// resolution (1, 2 or 4), or in digital zoom an unbinned window of that size at its centre.
		/// </summary>
		public Bitmap AcquireImage()
		{
			int binning = 1 << (int) JobNumber("resolution/x", 0);
			Bitmap image = new Bitmap(ImageSize.Width / binning, ImageSize.Height / binning);
			int grey = (int) Math.Round(255 * Math.Min(1.0, 4 * SceneLight * JobNumber("brightnessSliderPos", 0.5)));
			Color lit = Color.FromArgb(grey, grey, grey);
			using (Graphics g = Graphics.FromImage(image))
			using (Brush text = new SolidBrush(lit))
			{
				if (JobText("windowMode") == "1")
					g.TranslateTransform((image.Width - ImageSize.Width) / 2f, (image.Height - ImageSize.Height) / 2f);
				else
					g.ScaleTransform(1f / binning, 1f / binning);
				int shift = FrameNumber * 8 % ImageSize.Width;
				Rectangle all = new Rectangle(Point.Empty, ImageSize);
				using (LinearGradientBrush brush = new LinearGradientBrush(new Point(shift - ImageSize.Width, 0), new Point(shift, 0), Color.Black, lit))
				{
					brush.WrapMode = WrapMode.Tile;
					g.FillRectangle(brush, all);
				}
				using (Font font = new Font(FontFamily.GenericSansSerif, ImageSize.Height / 6f, GraphicsUnit.Pixel))
				{
					StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
					g.FillRectangle(Brushes.Black, 0, ImageSize.Height * 5 / 12, ImageSize.Width, ImageSize.Height / 6);
					g.DrawString(FrameNumber.ToString(CultureInfo.InvariantCulture), font, text, all, centre);
				}
			}
			return image;
		}
	}
}
