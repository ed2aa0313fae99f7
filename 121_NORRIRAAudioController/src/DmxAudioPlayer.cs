/*
 * Streams audio through a native wave-output device by cycling a fixed set of buffers that
 * subscribers fill through the OnBufferRefill event. Open acquires the device handle, applies the
 * stored volume, allocates the buffers and calls Play, which fills and submits every idle buffer.
 * Each completed buffer reaches WaveOutProc on a native callback, which hands it to a thread-pool
 * ThreadProc that asks for fresh data and resubmits it. The shared counter onQueueBuffer tracks
 * submitted and pending buffers; when it reaches zero while playing, OnPlayTerminated is raised.
 * Close clears isPlaying so nothing is resubmitted, waits for the buffers to drain, then resets
 * the device.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace NORRIRA.AudioController
{
    /// <summary>
    /// Static members take LockGetDevicesInfo around device queries; instance members take
    /// lockWaveOut around calls on the device handle.
    /// </summary>
    public class DmxAudioPlayer : AudioCommon, IDisposable
    {
        /// <summary>
        /// 缓冲区填充事件
        /// </summary>
        public event EventHandler<BufferRefillEventArgs> OnBufferRefill;

        /// <summary>
        /// 播放完成事件
        /// </summary>
        public event EventHandler OnPlayTerminated;

        /// <summary>
        /// 播放输出设备的数量
        /// </summary>
        internal static int NumberOfDevices
        {
            get
            {
                // Monitor.Enter sets this flag only once the lock is actually taken, so the
                // finally block releases only a lock that was acquired.
                var noDevices = false;
                try
                {
                    Monitor.Enter(LockGetDevicesInfo, ref noDevices);
                    return NativeMethods.PlayerGetNumberOfDevices();
                }
                finally
                {
                    if (noDevices)
                        Monitor.Exit(LockGetDevicesInfo);
                }
            }
        }

        /// <summary>
        /// 获取指定输出设备的能力
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        internal static WaveOutCapabilities GetDevCapsPlayback(int deviceId)
        {
            // Filled by the native call, which is told the managed struct size so it writes no
            // more than that many bytes.
            WaveOutCapabilities struc;

            var noDevices = false;
            try
            {
                Monitor.Enter(LockGetDevicesInfo, ref noDevices);
                NativeMethods.PlayerGetDevCaps(deviceId, out struc, Marshal.SizeOf(typeof(WaveOutCapabilities)));
                return struc;
            }
            finally
            {
                if (noDevices)
                    Monitor.Exit(LockGetDevicesInfo);
            }
        }

        #region Variable

        /// <summary>
        /// Zero means no open device; Open sets it, and Dispose clears it after closing.
        /// </summary>
        private IntPtr waveOut;                         //wave output device object
        private int deviceIdentity;                     //playing device id (waveOutOpen())
        /// <summary>
        /// Holds submitted buffers plus buffers waiting for refill; changed with Interlocked from
        /// the native callback and thread-pool threads, and polled by Close to know when playback
        /// has drained.
        /// </summary>
        private int onQueueBuffer;                      //buffers on queue
        /// <summary>
        /// Set by Play and cleared first thing in Close; while false, completed buffers are not
        /// sent for refill.
        /// </summary>
        private bool isPlaying;                         //playing?
        /// <summary>
        /// Applied only inside Open; -1 until the Volume property is set.
        /// </summary>
        private int volume;                             //initial volume
        /// <summary>
        /// The native layer calls back through this delegate, so holding it in a field keeps it
        /// reachable by the garbage collector for as long as the device may call it.
        /// </summary>
        private WaveCallback bufferProcess;             //callback (sanity)
        private object lockWaveOut;                     //synchronize various events
        private SynchronizationContext synchronizationContext;
        private WaveOutBuffer[] waveOutBuffers;         //output buffers
        private bool isDisposed;                        //Dispose() called?

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="deviceId">device id</param>
        public DmxAudioPlayer(int deviceId)
        {
            lockWaveOut = new object();
            // Null on threads without a context, such as console or thread-pool threads; in that
            // case termination events run directly on the calling thread instead of being posted.
            synchronizationContext = SynchronizationContext.Current;
            deviceIdentity = deviceId;
            bufferProcess = new WaveCallback(WaveOutProc);
            volume = -1;
        }

        #region Method

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// DisposeObject()
        /// </summary>
        /// <param name="disposing"></param>
        private void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                // Close runs whether or not disposing is true, so playback is stopped before
                // buffers and the handle go away.
                Close();

                if (disposing)
                {
                    //Free other state(managed objects)
                    FreeBuffers();
                    // Closing the handle under lockWaveOut keeps it from being closed while a
                    // buffer or SetVolume call is using it.
                    if (waveOut != IntPtr.Zero)
                    {
                        bool lockTaken = false;
                        try
                        {
                            Monitor.Enter(lockWaveOut, ref lockTaken);
                            NativeMethods.PlayerClose(waveOut);
                            waveOut = IntPtr.Zero;
                        }
                        finally
                        {
                            if (lockTaken)
                                Monitor.Exit(lockWaveOut);
                        }
                    }
                }

                // Setting this last makes a second Dispose call a no-op.
                isDisposed = true;
            }
        }

        /// <summary>
        /// Open device
        /// </summary>
        /// <param name="device">device id (typically DEVICE_ID_MAPPER)</param>
        /// <param name="format">pointer to wave format structure</param>
        /// <param name="bufferSize">size of callback buffers</param>
        /// <param name="bufferCount">count of callback buffers</param>
        /// <param name="callback">wave callback procedure</param>
        /// <returns></returns>
        public int Open(int device, WaveFormat format, int bufferSize, int bufferCount, WaveCallback callback)
        {
            var res = 0;
            // Overwrites the id given to the constructor, so DeviceId reports the device actually
            // opened.
            deviceIdentity = device;

            //open playback device to retrieve token
            lock (lockWaveOut)
            {
                // Opens in function-callback mode, so completion notices arrive through
                // bufferProcess (WaveOutProc) rather than the callback argument.
                res = NativeMethods.PlayerOpen(out waveOut, new IntPtr(device), format, bufferProcess, IntPtr.Zero, NativeMethods.CALLBACK_FUNCTION);
                if (res != 0)
                {
                    isPlaying = false;
                    return res;
                }
                // Set the system volume when devices are opened
                res = SetVolume(this.volume);
                if (res != 0)
                {
                    isPlaying = false;
                    NativeMethods.PlayerClose(waveOut);
                    return res;
                }
            }
            // Allocation happens outside the lock; on failure the handle is closed and zeroed so
            // Dispose does not close it again.
            res = AllocateBuffers(bufferSize, bufferCount);
            if (res != 0)
            {
                NativeMethods.PlayerClose(waveOut);
                waveOut = IntPtr.Zero;
                return res;
            }

            // Starts playback at once; if no OnBufferRefill handler is attached yet, Play submits
            // nothing and the counter stays at zero.
            Play();

            return res;
        }

        /// <summary>
        /// Close device - waits for all buffers to be consumed
        /// </summary>
        /// <returns></returns>
        public int Close()
        {
            var res = 0;
            var loop = 200;   //about 2s

            if (isPlaying == false)
                return res;
            try
            {
                isPlaying = false;
                // Polls every 10 ms, up to 200 times (about 2 s), for completed buffers to be
                // returned through WaveOutProc.
                while (onQueueBuffer > 0 && loop-- > 0)
                    Thread.Sleep(10);
                // On timeout the method returns -1 without resetting the device, and since res is
                // nonzero the finally block does not raise OnPlayTerminated.
                if (onQueueBuffer > 0)
                {
                    res = -1;  //error! some buffers not returned in time
                    return res;
                }
                if (waveOut != IntPtr.Zero)
                {
                    //reset device - terminate playback and return all buffers
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(lockWaveOut, ref lockTaken);
                        res = NativeMethods.PlayerReset(waveOut);
                    }
                    finally
                    {
                        if (lockTaken)
                            Monitor.Exit(lockWaveOut);
                    }
                }
            }
            finally
            {
                //在返回前执行操作
                if (OnPlayTerminated != null && res == 0)
                {
                    //raise PlayerTerminated event
                    if (synchronizationContext == null)
                    {
                        // Reached only when Close succeeded; Close returns 0 at once when nothing
                        // is playing, so in that case no event fires.
                        OnPlayTerminated(this, EventArgs.Empty);
                    }
                    else
                    {
                        //in UI Thread
                        synchronizationContext.Post(
                            delegate(object state)
                            {
                                OnPlayTerminated(this, EventArgs.Empty);
                            }, null);
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// SetVolume
        /// </summary>
        /// <param name="volume">New Volume</param>
        /// <returns>MMRESULT</returns>
        private int SetVolume(int volume)
        {
            var res = 0;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(lockWaveOut, ref lockTaken);
                res = NativeMethods.PlayerSetVolume(waveOut, volume);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(lockWaveOut);
            }

            return res;
        }

        /// <summary>
        /// Play
        /// </summary>
        private void Play()
        {
            // Play needs allocated buffers; an early return while already playing avoids
            // submitting the same buffers twice.
            if (waveOutBuffers == null || isPlaying)
                return;

            // Set before the loop so that completions arriving during submission are already sent
            // for refill.
            isPlaying = true;
            for (int i = 0; i < waveOutBuffers.Length; i++)
            {
                if (!waveOutBuffers[i].InQueue && OnBufferRefill != null)
                {
                    // The handler is expected to write up to Size bytes into Data before the
                    // buffer is submitted.
                    OnBufferRefill(this, new BufferRefillEventArgs(waveOutBuffers[i].Data, waveOutBuffers[i].Size));

                    var playRes = waveOutBuffers[i].Play();
                    if (playRes == 0)
                    {
                        // Only successful submissions are counted; for example, three buffers all
                        // accepted leave onQueueBuffer at 3.
                        Interlocked.Increment(ref onQueueBuffer);
                    }
                }
            }
        }

        /// <summary>
        /// AllocateBuffers
        /// </summary>
        /// <param name="bufferSize"></param>
        /// <param name="bufferCount"></param>
        /// <returns></returns>
        private int AllocateBuffers(int bufferSize, int bufferCount)
        {
            var res = 0;

            // A count of zero or less allocates nothing and returns 0, leaving waveOutBuffers as
            // it was, so Play would then return early if no buffers were allocated before.
            if (bufferCount > 0)
            {
                waveOutBuffers = new WaveOutBuffer[bufferCount];

                for (int i = 0; i < bufferCount; i++)
                {
                    waveOutBuffers[i] = new WaveOutBuffer();
                    // Every buffer shares lockWaveOut, so buffer operations and player calls on
                    // the same handle are serialized.
                    res = waveOutBuffers[i].Init(waveOut, bufferSize, lockWaveOut);
                    if (res != 0)
                    {
                        // On the first failure the failing buffer is disposed, the array reference
                        // is dropped, and its error code is returned to Open.
                        waveOutBuffers[i].Dispose();
                        waveOutBuffers = null;
                        return res;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// FreeBuffers
        /// </summary>
        private void FreeBuffers()
        {
            // Leaves the field null, so later calls and Play find no buffers.
            if (waveOutBuffers != null)
            {
                for (int i = 0; i < waveOutBuffers.Length; i++)
                {
                    waveOutBuffers[i].Dispose();
                }
                waveOutBuffers = null;
            }
        }

        /// <summary>
        /// thread to send a buffer back for refill
        /// </summary>
        /// <param name="threadContext"></param>
        private void ThreadProc(object threadContext)
        {
            bool lockTaken = false;
            try
            {
                // Locks on the player itself, so at most one refill for this player runs at a
                // time.
                Monitor.Enter(this, ref lockTaken);
                var res = 0;
                var waveOutBuffer = threadContext as WaveOutBuffer;

                // Skips the refill once Close has cleared isPlaying; the buffer is then left idle.
                if (OnBufferRefill != null && isPlaying)
                {
                    OnBufferRefill(this, new BufferRefillEventArgs(waveOutBuffer.Data, waveOutBuffer.Size));

                    // Resubmitting a refilled buffer adds one to the counter before the finally
                    // block releases the pending count, so the total stays balanced: with 3
                    // buffers queued, one completes (3→2), is marked pending (3), resubmitted (4),
                    // released (3).
                    res = waveOutBuffer.Play();

                    if (res == 0)
                        Interlocked.Increment(ref onQueueBuffer);
                }
            }
            finally
            {
                // Releases the count held while the refill was pending.
                if (Interlocked.Decrement(ref onQueueBuffer) == 0 && isPlaying)
                    RaisePlayTerminated();
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// raise PlayTerminated event
        /// </summary>
        private void RaisePlayTerminated()
        {
            // Copies the handler once so that a subscriber leaving between the null check and the
            // call cannot cause a null invocation.
            var handler = OnPlayTerminated;
            if (handler == null)
                return;
            if (synchronizationContext == null)
                handler(this, EventArgs.Empty);
            else
                synchronizationContext.Post(delegate(object state) { handler(this, EventArgs.Empty); }, null);
        }

        /// <summary>
        /// call-back procedure
        /// </summary>
        /// <param name="waveHandle">waveOut handle</param>
        /// <param name="message">MM_WOM_DONE/OPEN/CLOSE</param>
        /// <param name="user">user parameter (not used)</param>
        /// <param name="token">callback token</param>
        /// <param name="arg">reserved argument (not used)</param>
        private void WaveOutProc(IntPtr waveHandle, int message, IntPtr user, WaveHeader token, IntPtr arg)
        {
            // Only completion messages are handled; open and close notices are ignored.
            if (message == NativeMethods.MM_WOM_DONE)
            {
                //player buffer done playing - free it and send for refill
                var waveOutBuffer = (WaveOutBuffer)((GCHandle)token.UserToken).Target;

                //busy?
                Interlocked.Decrement(ref onQueueBuffer);

                // The decrement above releases the completed buffer's count; it is marked pending
                // again below only while playback continues.
                if (isPlaying)
                {
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(lockWaveOut, ref lockTaken);
                        // A buffer still marked queued is not sent for refill, so one buffer never
                        // has two refills at once.
                        if (!waveOutBuffer.InQueue)
                        {
                            // The buffer stays counted until ThreadProc has refilled and resubmitted it.
                            Interlocked.Increment(ref onQueueBuffer);
                            // Refill runs on a thread-pool thread, so the subscriber's handler and
                            // the resubmission happen outside this callback.
                            ThreadPool.QueueUserWorkItem(new WaitCallback(ThreadProc), waveOutBuffer);
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                            Monitor.Exit(lockWaveOut);
                    }
                }

                //all buffers drained while playing?
                if (onQueueBuffer == 0 && isPlaying)
                {
                    //raise PlayTerminated event
                    if (OnPlayTerminated != null)
                    {
                        // Reached when the decrement left no submitted or pending buffers, for
                        // example when the last buffer completes while isPlaying is still true.
                        if (synchronizationContext == null)
                        {
                            OnPlayTerminated(this, EventArgs.Empty);
                        }
                        else
                        {
                            //in UI Thread
                            synchronizationContext.Post(
                                delegate(object state)
                                {
                                    OnPlayTerminated(this, EventArgs.Empty);
                                }, null);
                        }
                    }
                }
            }
        }

        #region  Properties

        /// <summary>
        /// Gets or sets the initial volume (perform as per-channel left and right setting on stereo sample)
        /// </summary>
        public int Volume
        {
            get
            {
                // Changing this value has no effect on an open device; it is sent only by the next
                // Open.
                return volume;
            }
            set
            {
                volume = value;
            }
        }

        /// <summary>
        /// Get the device id (valid if open(), constructor argument otherwise)
        /// </summary>
        public int DeviceId
        {
            get
            {
                // Holds the constructor argument until Open replaces it with the device actually
                // opened.
                return deviceIdentity;
            }
            set
            {
                deviceIdentity = value;
            }
        }
        #endregion

        #endregion
    }
}
