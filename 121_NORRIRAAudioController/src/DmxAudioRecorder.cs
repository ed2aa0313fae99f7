using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace NORRIRA.AudioController
{
    public class DmxAudioRecorder : AudioCommon, IDisposable
    {
        private const int CallbackFunction = 0x00030000;
        private const int WaveInData = 0x3C0;

        private EventHandler<BufferReadyEventArgs> bufferReadyHandler;

        #region "Events"

        /// <summary>
        /// Event triggered when a new buffer is ready for audio capture
        /// </summary>
        public event EventHandler<BufferReadyEventArgs> OnBufferReady
        {
            // Lock-free add: Combine builds a new delegate, and the loop retries until no other
            // thread replaced the field between the read and the exchange.
            add
            {
                EventHandler<BufferReadyEventArgs> p1 = bufferReadyHandler;

                while (true)
                {
                    EventHandler<BufferReadyEventArgs> p2 = p1;
                    EventHandler<BufferReadyEventArgs> p3 =
                        (EventHandler<BufferReadyEventArgs>)Delegate.Combine(p2, value);

                    p1 = Interlocked.CompareExchange(ref bufferReadyHandler, p3, p2);

                    if (p1 == p2)
                    {
                        break;
                    }
                }
            }

            // Same retry pattern as add, using Remove.
            remove
            {
                EventHandler<BufferReadyEventArgs> p1 = bufferReadyHandler;

                while (true)
                {
                    EventHandler<BufferReadyEventArgs> p2 = p1;
                    EventHandler<BufferReadyEventArgs> p3 =
                        (EventHandler<BufferReadyEventArgs>)Delegate.Remove(
                            p2,
                            value);

                    p1 = Interlocked.CompareExchange(ref bufferReadyHandler, p3, p2);

                    if (p1 == p2)
                    {
                        break;
                    }
                }
            }
        }

        private EventHandler recordingTerminatedHandler;

        /// <summary>
        /// Event triggered when the recording is terminated
        /// </summary>
        public event EventHandler OnRecordingTerminated
        {
            add
            {
                EventHandler p1 = recordingTerminatedHandler;

                while (true)
                {
                    EventHandler p2 = p1;
                    EventHandler p3 = (EventHandler)Delegate.Combine(p2, value);

                    p1 = Interlocked.CompareExchange(ref recordingTerminatedHandler, p3, p2);

                    if (p1 == p2)
                    {
                        break;
                    }
                }
            }

            remove
            {
                EventHandler p1 = recordingTerminatedHandler;

                while (true)
                {
                    EventHandler p2 = p1;
                    EventHandler p3 = (EventHandler)Delegate.Remove(p2, value);

                    p1 = Interlocked.CompareExchange(ref recordingTerminatedHandler, p3, p2);

                    if (p1 == p2)
                    {
                        break;
                    }
                }
            }
        }

        #endregion

        private IntPtr waveIn;
        private bool recording;
        private int onQueueBuffer;

        /// <summary>
        /// Holding the delegate in a field keeps it alive while native code holds its callback
        /// pointer.
        /// </summary>
        private WaveCallback bufferProcess;

        private object lockWaveIn;

        private WaveInBuffer[] waveInBuffers;

        #region "Dispose"

        /// <summary>
        /// Dispose the stream resources
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose the audio recorder
        /// </summary>
        /// <param name="disposing">
        /// True if resources should be disposed, false otherwise
        /// </param>
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    #region "Managed resources"

                    // Close runs first so the driver hands back its buffers before they are
                    // disposed.
                    Close();

                    if (waveIn != IntPtr.Zero)
                    {
                        lock (lockWaveIn)
                        {
                            NativeMethods.RecorderReset(waveIn);
                        }
                    }

                    // Free the audio buffers before cleaning the handle
                    FreeBuffers();

                    if (waveIn != IntPtr.Zero)
                    {
                        lock (lockWaveIn)
                        {
                            NativeMethods.RecorderClose(waveIn);

                            waveIn = IntPtr.Zero;
                        }
                    }

                    #endregion
                }

                disposed = true;
            }
        }

        private bool disposed;

        #endregion

        public DmxAudioRecorder()
        {
            lockWaveIn = new object();
            bufferProcess = WaveInProc;
        }

        /// <summary>
        /// Open the recorder and allocates the audio buffers
        /// </summary>
        /// <param name="device">The recording device to be used (/!\ PCMaudio driver mapping)</param>
        /// <param name="format">The recording format</param>
        /// <param name="bufferSize">The buffer size</param>
        /// <param name="bufferCount">The number of buffers</param>
        /// <param name="callback">The callback function (default none)</param>
        /// <returns>The success of native open attempt (0 = Success, other value if failed)</returns>
        public int Open(int device, WaveFormat format, int bufferSize,
            int bufferCount, WaveCallback callback)
        {
            int result = 0;

            // Open the recorder with given parameters
            lock (lockWaveIn)
            {
                if ((result = NativeMethods.RecorderOpen(
                        out waveIn,
                        (IntPtr)device,
                        format,
                        bufferProcess,
                        IntPtr.Zero,
                        CallbackFunction)) != 0)
                {
                    recording = false;

                    return result;
                }
            }

            // Allocate buffers for recording
            result = AllocateBuffers(bufferSize, bufferCount);

            // On buffer failure, the native handle opened above is closed before the code is
            // returned.
            if (result != 0)
            {
                // Close the native recorder
                NativeMethods.RecorderClose(waveIn);
                waveIn = IntPtr.Zero;

                return result;
            }

            // Start recording
            if ((result = Record()) != 0)
            {
                NativeMethods.RecorderClose(waveIn);
                waveIn = IntPtr.Zero;

                return result;
            }

            return result;
        }

        /// <summary>
        /// Close the recorder and free the audio buffers
        /// </summary>
        /// <returns>The success of native close attempt (0 = Success, other value if failed)</returns>
        public int Close()
        {
            int result = 0;
            // This allows 200 polls at 10 ms each, so Close waits at most about 2 seconds for
            // queued buffers.
            int count = 200;

            // Tell the callback, to not queue more buffers
            if (recording)
            {
                try
                {
                    // Cleared first so that no callback or pool thread queues another buffer while
                    // the in-flight ones drain.
                    lock (lockWaveIn)
                    {
                        recording = false;
                    }

                    while (onQueueBuffer > 0 && count-- > 0)
                    {
                        Thread.Sleep(10);
                    }

                    // If buffers are still queued, the result is -1, the device is not reset and
                    // the terminated event is not raised.
                    if (onQueueBuffer > 0)
                    {
                        result = -1;
                    }
                    else
                    {
                        if (waveIn != IntPtr.Zero)
                        {
                            lock (lockWaveIn)
                            {
                                result = NativeMethods.RecorderReset(waveIn);
                            }
                        }
                    }
                }
                finally
                {
                    // Notify recording stopped
                    if (recordingTerminatedHandler != null && result == 0)
                    {
                        recordingTerminatedHandler(this, EventArgs.Empty);
                    }
                }
            }

            return result;
        }

        internal static int NumberOfDevices
        {
            get
            {
                lock (AudioCommon.LockGetDevicesInfo)
                {
                    return NativeMethods.RecorderGetNumDevs();
                }
            }
        }

        internal static WaveInCapabilities GetDevCapsRecording(int deviceId)
        {
            WaveInCapabilities caps;

            lock (AudioCommon.LockGetDevicesInfo)
            {
                NativeMethods.RecorderGetDevCaps(
                    deviceId,
                    out caps,
                    Marshal.SizeOf(typeof(WaveInCapabilities)));

                return caps;
            }
        }

        /// <summary>
        /// Starts the recording
        /// </summary>
        /// <returns>The success of native start attempt (0 = Success, other value if failed)</returns>
        private int Record()
        {
            int result = 0;

            // Returns 0 without starting when no buffers exist or recording is already on.
            if (waveInBuffers == null || recording)
            {
                return result;
            }

            recording = true;

            // Queue the buffers when a listener is attached
            for (int i = 0; i < waveInBuffers.Length; ++i)
            {
                // Buffers are queued only if a listener is attached when recording starts. With
                // none attached, the device starts with nothing queued.
                if (bufferReadyHandler == null)
                {
                    continue;
                }

                if ((result = waveInBuffers[i].Record()) == 0)
                {
                    // onQueueBuffer counts buffers held by the driver; WaveInProc decrements it
                    // when each one comes back.
                    Interlocked.Increment(ref onQueueBuffer);
                }
            }

            lock (lockWaveIn)
            {
                // If starting fails, this method itself frees the buffers and closes the handle.
                if ((result = NativeMethods.RecorderStart(waveIn)) != 0)
                {
                    recording = false;
                    FreeBuffers();

                    NativeMethods.RecorderClose(waveIn);
                    waveIn = IntPtr.Zero;

                    return result;
                }
            }

            return 0;
        }

        /// <summary>
        /// Allocate the audio buffers to be used
        /// </summary>
        /// <param name="bufferSize">The size of each buffer</param>
        /// <param name="bufferCount">The number of buffer to allocate</param>
        /// <returns>The success of native prepare attempt (0 = Success, other value if failed)</returns>
        private int AllocateBuffers(int bufferSize, int bufferCount)
        {
            int result = 0;

            // Zero or a negative count allocates nothing and returns 0, which later makes Record a
            // no-op.
            if (bufferCount <= 0)
            {
                return result;
            }

            waveInBuffers = new WaveInBuffer[bufferCount];

            for (int i = 0; i < bufferCount; i++)
            {
                waveInBuffers[i] = new WaveInBuffer();

                if ((result = waveInBuffers[i].Init(waveIn, bufferSize, lockWaveIn)) != 0)
                {
                    // On a failed Init the array is dropped and the native error code is returned.
                    waveInBuffers[i].Dispose();
                    waveInBuffers = null;

                    return result;
                }
            }

            return result;
        }

        /// <summary>
        /// Free the audio buffers
        /// </summary>
        private void FreeBuffers()
        {
            if (waveInBuffers == null)
            {
                return;
            }

            for (int i = 0; i < waveInBuffers.Length; i++)
            {
                waveInBuffers[i].Dispose();
            }

            waveInBuffers = null;
        }

        /// <summary>
        /// Raw buffer recording thread procedure
        /// </summary>
        /// <param name="threadContext">The pending write buffer</param>
        private void ThreadProc(object threadContext)
        {
            // Locking on this lets only one pool thread raise the event and requeue at a time.
            lock (this)
            {
                WaveInBuffer buffer = threadContext as WaveInBuffer;
                EventHandler<BufferReadyEventArgs> handler = bufferReadyHandler;

                if (handler != null && recording)
                {
                    // Listeners run before the same buffer is queued again for capture.
                    handler(this, new BufferReadyEventArgs(buffer.Data, buffer.Size));

                    lock (lockWaveIn)
                    {
                        if (recording && buffer.Record() == 0)
                        {
                            Interlocked.Increment(ref onQueueBuffer);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Native audio buffer procedure
        /// </summary>
        /// <param name="waveHandle">IntPtr wave file</param>
        /// <param name="message">Audio callback</param>
        /// <param name="user">User pointer</param>
        /// <param name="token">Buffer pointer</param>
        /// <param name="arg">Function param</param>
        private void WaveInProc(IntPtr waveHandle, int message,
            IntPtr user, WaveHeader token, IntPtr arg)
        {
            // Only data-done messages are handled; every other message is ignored.
            if (message != WaveInData)
            {
                return;
            }

            // UserToken carries a GCHandle to the WaveInBuffer, which maps the native header back
            // to its managed buffer.
            GCHandle handle = (GCHandle)token.UserToken;
            WaveInBuffer buffer = (WaveInBuffer)handle.Target;

            // The count drops before the recording check, so Close sees returned buffers even
            // while stopping.
            Interlocked.Decrement(ref onQueueBuffer);

            if (!recording)
            {
                return;
            }

            lock (lockWaveIn)
            {
                // Handlers run on the thread pool instead of the driver's callback thread, which
                // keeps this callback short.
                ThreadPool.QueueUserWorkItem(
                    new WaitCallback(ThreadProc),
                    buffer);
            }
        }
    }
}
