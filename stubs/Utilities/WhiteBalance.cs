// Stand-in for Cognex.Utilities.WhiteBalance of the maker's utility assembly: the colour balance
// a frame was taken with, kept with the frame's metadata.
using System;

namespace Cognex.Utilities
{
    [Serializable]
    public class WhiteBalance
    {
    }
}
