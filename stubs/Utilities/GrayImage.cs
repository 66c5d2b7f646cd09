// Stand-in for Cognex.Utilities.GrayImage of the maker's utility assembly: an 8-bit grey image as
// stored in a job's XML.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Xml;

namespace Cognex.Utilities
{
    /// <summary>
    /// Read from an XML node that gives "width" and "height" (as attributes or child elements) and
    /// the pixels, one byte per pixel row by row, base64 encoded in a "data" child element or, if
    /// there is none, in the node's own text.
    /// </summary>
    public class GrayImage
    {
        private int width_;
        private int height_;
        private byte[] pixels_ = new byte[0];

        public void SetupFromXmlNode(XmlNode node)
        {
            width_ = int.Parse(Field(node, "width"));
            height_ = int.Parse(Field(node, "height"));
            XmlNode data = node.SelectSingleNode("data");
            pixels_ = Convert.FromBase64String((data != null ? data.InnerText : node.InnerText).Trim());
            if (width_ < 0 || height_ < 0 || pixels_.Length < width_ * height_)
                throw new FormatException("The image data is shorter than " + width_ + " x " + height_ + " pixels.");
        }

        private static string Field(XmlNode node, string name)
        {
            XmlAttribute attribute = node.Attributes == null ? null : node.Attributes[name];
            if (attribute != null)
                return attribute.Value;
            XmlNode child = node.SelectSingleNode(name);
            if (child == null)
                throw new FormatException("The image has no " + name + ".");
            return child.InnerText;
        }

        /// <summary>A 24-bit bitmap showing the grey values.</summary>
        public Bitmap ToBitmap()
        {
            Bitmap bitmap = new Bitmap(Math.Max(width_, 1), Math.Max(height_, 1), PixelFormat.Format24bppRgb);
            BitmapData bits = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            try
            {
                byte[] row = new byte[bits.Stride];
                for (int y = 0; y < height_; y++)
                {
                    for (int x = 0; x < width_; x++)
                    {
                        byte v = pixels_[y * width_ + x];
                        row[3 * x] = row[3 * x + 1] = row[3 * x + 2] = v;
                    }
                    Marshal.Copy(row, 0, new IntPtr(bits.Scan0.ToInt64() + (long)y * bits.Stride), bits.Stride);
                }
            }
            finally
            {
                bitmap.UnlockBits(bits);
            }
            return bitmap;
        }
    }
}
