using System;
using System.Collections.ObjectModel;

namespace NORRIRA.AudioController
{
    /// <summary>
    /// Raised when a recording buffer is full: either the raw interleaved buffer (RawData, Size), as the
    /// recorder hands it on, or its left and right channels, as the stereo interface splits it.
    /// </summary>
    public class BufferReadyEventArgs : EventArgs
    {
        public BufferReadyEventArgs(IntPtr rawData, int size)
        {
            RawData = rawData;
            Size = size;
        }

        public BufferReadyEventArgs(Collection<byte[]> leftData, Collection<byte[]> rightData)
        {
            LeftData = leftData;
            RightData = rightData;
        }

        public IntPtr RawData { get; private set; }

        public int Size { get; private set; }

        public Collection<byte[]> LeftData { get; private set; }

        public Collection<byte[]> RightData { get; private set; }
    }
}
