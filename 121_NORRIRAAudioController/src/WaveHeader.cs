using System;
using System.Runtime.InteropServices;

namespace NORRIRA.AudioController
{
    /// <summary>
    /// A wave buffer header (the WAVEHDR layout). The buffers keep theirs in native memory, since the
    /// driver holds its address while the buffer is queued; a callback receives a copy of it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class WaveHeader
    {
        internal const int Done = 0x00000001;
        internal const int Prepared = 0x00000002;
        internal const int InQueue = 0x00000010;

        public IntPtr Data;
        public int BufferLength;
        public int BytesRecorded;
        /// <summary>
        /// A GCHandle of the managed buffer that owns this header.
        /// </summary>
        public IntPtr UserToken;
        public int Flags;
        public int Loops;
        public IntPtr Next;
        public IntPtr Reserved;
    }
}
