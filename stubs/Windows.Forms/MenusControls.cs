// Stand-in for the developer colour balance window of the maker's control library
// (Cognex.Windows.Forms), see MainformControls.cs: it balances the colours of the image on a display.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cognex.Windows.Forms
{
	public partial class ColorBalance_Developer
	{
		/// <summary>
		/// Shows the red and blue gains that make the display's image grey on average (green is the
		/// reference); Apply scales the image's red and blue by them.
		/// </summary>
		public ColorBalance_Developer(Display display)
		{
			display_ = display;
			Text = "Colour balance";
			ClientSize = new Size(320, 90);
			label_.SetBounds(10, 10, 300, 40);
			Button apply = new Button { Text = "Apply", Bounds = new Rectangle(235, 55, 75, 24) };
			apply.Click += delegate { Apply(); };
			Controls.Add(label_);
			Controls.Add(apply);
			Measure();
		}

		private void Measure()
		{
			Bitmap image = display_.Image == null ? null : display_.Image.Image as Bitmap;
			double r = 0, g = 0, b = 0;
			if (image != null)
			{
				for (int y = 0; y < image.Height; y++)
					for (int x = 0; x < image.Width; x++)
					{
						Color c = image.GetPixel(x, y);
						r += c.R;
						g += c.G;
						b += c.B;
					}
			}
			gains_ = new double[] { r > 0 ? g / r : 1.0, b > 0 ? g / b : 1.0 };
			label_.Text = image == null ? "No image on the display." : string.Format("Red gain {0:0.000}, blue gain {1:0.000}", gains_[0], gains_[1]);
		}

		private void Apply()
		{
			Bitmap image = display_.Image == null ? null : display_.Image.Image as Bitmap;
			if (image == null)
				return;
			Bitmap balanced = new Bitmap(image.Width, image.Height);
			for (int y = 0; y < image.Height; y++)
				for (int x = 0; x < image.Width; x++)
				{
					Color c = image.GetPixel(x, y);
					balanced.SetPixel(x, y, Color.FromArgb((int) Math.Min(255, c.R * gains_[0]), c.G, (int) Math.Min(255, c.B * gains_[1])));
				}
			display_.Image = new ImageWrapper(balanced);
			Measure();
		}

		private readonly Display display_;
		private readonly Label label_ = new Label();
		/// <summary>Red gain (index 0) and blue gain (index 1) relative to green.</summary>
		private double[] gains_;
	}
}
