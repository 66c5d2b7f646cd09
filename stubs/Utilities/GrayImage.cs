// Stand-in for the grey-level image class of the maker's utility library (Cognex.Utilities): an
// 8-bit image as a job file keeps it (width, height and the pixels row by row in base64).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Xml;

namespace Cognex.Utilities
{
	public class GrayImage
	{
		public GrayImage()
		{
		}

		/// <summary>Reads the image from a job node with width, height and pixels children.</summary>
		public void SetupFromXmlNode(XmlNode node)
		{
			width_ = XmlConvert.ToInt32(node.SelectSingleNode("width").InnerText);
			height_ = XmlConvert.ToInt32(node.SelectSingleNode("height").InnerText);
			pixels_ = Convert.FromBase64String(node.SelectSingleNode("pixels").InnerText);
			if (pixels_.Length != width_ * height_)
				throw new FormatException("The image holds " + pixels_.Length + " pixels, not " + width_ + " x " + height_);
		}

		/// <summary>The image as a bitmap, each grey level in all three colours.</summary>
		public Bitmap ToBitmap()
		{
			Bitmap bitmap = new Bitmap(width_, height_, PixelFormat.Format24bppRgb);
			BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width_, height_), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
			byte[] row = new byte[data.Stride];
			for (int y = 0; y < height_; y++)
			{
				for (int x = 0; x < width_; x++)
					row[3 * x] = row[3 * x + 1] = row[3 * x + 2] = pixels_[y * width_ + x];
				Marshal.Copy(row, 0, new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride), row.Length);
			}
			bitmap.UnlockBits(data);
			return bitmap;
		}

		private int width_;
		private int height_;
		private byte[] pixels_ = new byte[0];
	}
}
