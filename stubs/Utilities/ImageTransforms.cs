// Stand-in for Cognex.Utilities.ImageTransforms of the maker's utility assembly: names the image
// formats a checker delivers.
namespace Cognex.Utilities
{
    public static class ImageTransforms
    {
        /// <summary>Image formats told apart by their size in pixels.</summary>
        public enum Size
        {
            /// <summary>Any size not listed below.</summary>
            UNKNOWN,
            /// <summary>1024 x 768.</summary>
            XGA_HIGH_RES,
            /// <summary>256 x 192.</summary>
            CUSTOM_256_192,
        }

        /// <summary>The format of an image of the given size.</summary>
        public static Size DecodeSize(System.Drawing.Size imageSize)
        {
            if (imageSize.Width == 1024 && imageSize.Height == 768)
                return Size.XGA_HIGH_RES;
            if (imageSize.Width == 256 && imageSize.Height == 192)
                return Size.CUSTOM_256_192;
            return Size.UNKNOWN;
        }
    }
}
