using System;
using System.Runtime.InteropServices;

namespace NORRIRA.AudioController
{
    /// <summary>
    /// One device buffer: its data and its header live in native memory, prepared for the device in
    /// Init and queued again after every callback. The header's UserToken leads the callback back here.
    /// </summary>
    internal abstract class WaveBuffer : IDisposable
    {
        private static readonly int HeaderSize = Marshal.SizeOf(typeof(WaveHeader));
        private static readonly int FlagsOffset = (int)Marshal.OffsetOf(typeof(WaveHeader), "Flags");

        private IntPtr device;
        private IntPtr header;
        private IntPtr data;
        private int size;
        private GCHandle owner;
        private object lockDevice;

        protected abstract int Prepare(IntPtr device, IntPtr header, int headerSize);

        protected abstract int Unprepare(IntPtr device, IntPtr header, int headerSize);

        protected abstract int Queue(IntPtr device, IntPtr header, int headerSize);

        internal int Init(IntPtr device, int bufferSize, object lockDevice)
        {
            this.device = device;
            this.size = bufferSize;
            this.lockDevice = lockDevice;
            data = Marshal.AllocHGlobal(bufferSize);
            owner = GCHandle.Alloc(this);

            WaveHeader waveHeader = new WaveHeader();
            waveHeader.Data = data;
            waveHeader.BufferLength = bufferSize;
            waveHeader.UserToken = GCHandle.ToIntPtr(owner);
            header = Marshal.AllocHGlobal(HeaderSize);
            Marshal.StructureToPtr(waveHeader, header, false);

            lock (lockDevice)
            {
                return Prepare(device, header, HeaderSize);
            }
        }

        internal IntPtr Data => data;

        internal int Size => size;

        /// <summary>
        /// The device sets the in-queue flag when the buffer is queued and clears it before the callback.
        /// </summary>
        internal bool InQueue => header != IntPtr.Zero && (Marshal.ReadInt32(header, FlagsOffset) & WaveHeader.InQueue) != 0;

        /// <summary>
        /// Hands the buffer to the device (0 = success, else the MMRESULT).
        /// </summary>
        protected int QueueBuffer()
        {
            lock (lockDevice)
            {
                return Queue(device, header, HeaderSize);
            }
        }

        /// <summary>
        /// The memory is freed only once the device has given the header back; a header that is still
        /// queued stays allocated.
        /// </summary>
        public void Dispose()
        {
            if (header != IntPtr.Zero)
            {
                if (Unprepare(device, header, HeaderSize) != 0)
                {
                    return;
                }
                Marshal.FreeHGlobal(header);
                header = IntPtr.Zero;
            }
            if (data != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(data);
                data = IntPtr.Zero;
            }
            if (owner.IsAllocated)
            {
                owner.Free();
            }
        }
    }

    /// <summary>
    /// A playback buffer: Play queues it with waveOutWrite.
    /// </summary>
    internal sealed class WaveOutBuffer : WaveBuffer
    {
        internal int Play()
        {
            return QueueBuffer();
        }

        protected override int Prepare(IntPtr device, IntPtr header, int headerSize)
            => NativeMethods.PlayerPrepareHeader(device, header, headerSize);

        protected override int Unprepare(IntPtr device, IntPtr header, int headerSize)
            => NativeMethods.PlayerUnprepareHeader(device, header, headerSize);

        protected override int Queue(IntPtr device, IntPtr header, int headerSize)
            => NativeMethods.PlayerWrite(device, header, headerSize);
    }

    /// <summary>
    /// A recording buffer: Record queues it with waveInAddBuffer.
    /// </summary>
    internal sealed class WaveInBuffer : WaveBuffer
    {
        internal int Record()
        {
            return QueueBuffer();
        }

        protected override int Prepare(IntPtr device, IntPtr header, int headerSize)
            => NativeMethods.RecorderPrepareHeader(device, header, headerSize);

        protected override int Unprepare(IntPtr device, IntPtr header, int headerSize)
            => NativeMethods.RecorderUnprepareHeader(device, header, headerSize);

        protected override int Queue(IntPtr device, IntPtr header, int headerSize)
            => NativeMethods.RecorderAddBuffer(device, header, headerSize);
    }
}
