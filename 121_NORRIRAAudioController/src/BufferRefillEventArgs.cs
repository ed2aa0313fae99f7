using System;

namespace NORRIRA.AudioController
{
    /// <summary>
    /// Raised when a playback buffer comes back from the device: the handler fills Size bytes at Data
    /// before the buffer is queued again.
    /// </summary>
    public class BufferRefillEventArgs : EventArgs
    {
        public BufferRefillEventArgs(IntPtr data, int size)
        {
            Data = data;
            Size = size;
        }

        public IntPtr Data { get; private set; }

        public int Size { get; private set; }
    }
}
