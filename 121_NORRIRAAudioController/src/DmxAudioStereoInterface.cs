/*
 * Routes stereo audio between callers and a DmxAudioPlayer or DmxAudioRecorder, picked by the role
 * passed to Init. Init must run before anything else. Start then opens the device for a channel,
 * and Stop closes it and waits on eventStop, which the termination handlers signal once both
 * channel flags are false. Refill requests and recorded buffers arrive through handlers on the
 * device objects and reach subscribers only while leftStart or rightStart is set; recorded data is
 * split into left and right parts first. Per-channel muting works by masking the low or high 16
 * bits of the player's Volume value.
 */
namespace NORRIRA.AudioController
{
    using System;
    using System.Collections.ObjectModel;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// Serves as a dispatcher to handle audio I/O operations.
    /// </summary>
    internal class DmxAudioStereoInterface : AudioStereoInterface
    {
        /// <summary>
        /// Subscriber lists for the two public events, written only by the compare-and-swap loops
        /// in the event accessors and read by the private handlers when they raise the events.
        /// </summary>
        private EventHandler<BufferRefillEventArgs> bufferRefill = null;
        private EventHandler<BufferReadyEventArgs> bufferReady = null;

        /// <summary>
        /// Set by Init; decides whether Start, Stop and the DeviceIdentity setter work on
        /// audioPlayer or on audioRecorder. Only the object matching this role is ever created.
        /// </summary>
        private AudioEngineRole audioRole;
        private AudioStream audioStream;
        private DmxAudioPlayer audioPlayer;
        private DmxAudioRecorder audioRecorder;
        /// <summary>
        /// Per-channel run flags: Start sets them, and Stop clears them. The terminated handlers
        /// dispose the device only when both are false.
        /// </summary>
        private bool leftStart;
        private bool rightStart;
        /// <summary>
        /// True only after Init accepted a known role. Start and Stop return -1 while it is false,
        /// and Disposed clears it again.
        /// </summary>
        private bool init = false;
        /// <summary>
        /// bufferRefillLock pairs refill forwarding with player teardown, and bufferReadyLock pairs
        /// recorded-buffer forwarding with recorder teardown, so a device is never disposed in the
        /// middle of a callback.
        /// </summary>
        private object bufferRefillLock = null;
        private object bufferReadyLock = null;
        /// <summary>
        /// Created unsignalled by Init and set by a terminated handler after it disposes the
        /// device; Stop blocks on it for up to WaitTimeout.
        /// </summary>
        private ManualResetEvent eventStop;
        private bool disposed = false;
        
        #region constructor
        /// <summary>
        /// Initializes a new instance of the DmxAudioStereoInterface class.
        /// </summary>
        public DmxAudioStereoInterface()
        {
            // Both locks exist from construction, so the handlers can lock on them even before
            // Init runs.
            this.bufferRefillLock = new object();
            this.bufferReadyLock = new object();
        }
        #endregion

        #region Implement abstract class
        /// <summary>
        /// Disposes the components used in this class
        /// </summary>
        /// <param name="dispose">Whether to dispose this instance or not</param>
        protected override void Dispose(bool dispose)
        {
            // Forwards to Disposed, which keeps the disposed flag so repeated calls do nothing.
            this.Disposed(dispose);
        }

        /// <summary>
        /// Initializes the instance
        /// </summary>
        /// <param name="role">Specified a role of play or record</param>
        /// <param name="stream">Specified an audio stream of input or output</param>
        /// <returns>Initialization succeed or not</returns>
        public override int Init(AudioEngineRole role, AudioStream stream)
        {
            // Init keeps the stream and also takes ownership of it, because Disposed disposes
            // audioStream. A fresh eventStop is created on every call.
            int returnValue = 0;
            this.audioRole = role;
            this.audioStream = stream;
            this.init = true;
            this.eventStop = new ManualResetEvent(false);

            if (this.audioRole == AudioEngineRole.Player)
            {
                // The player gets the device id at construction and again in Open; the recorder
                // only receives it in Open.
                this.audioPlayer = new DmxAudioPlayer(this.audioStream.DeviceId);

                // The device's refill and termination events are routed through this instance so
                // the channel flags and locks can gate them.
                this.audioPlayer.OnBufferRefill += new EventHandler<BufferRefillEventArgs>(this.OnBufferRefillProc);
                this.audioPlayer.OnPlayTerminated += new EventHandler(this.OnPlayTerminatedProc);
            }
            else if (this.audioRole == AudioEngineRole.Recorder)
            {
                this.audioRecorder = new DmxAudioRecorder();

                this.audioRecorder.OnBufferReady += new EventHandler<BufferReadyEventArgs>(this.OnBufferReadyProc);
                this.audioRecorder.OnRecordingTerminated += new EventHandler(this.OnRecordingTerminatedProc);
            }
            else
            {
                // Any role other than Player or Recorder leaves the instance unusable: init is
                // false and -1 is returned.
                this.init = false;
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Defines the event handler to handle playing buffer request
        /// </summary>
        public override event EventHandler<BufferRefillEventArgs> OnBufferRefill
        {
            // Lock-free add: combine with the current list, then publish the result only if the
            // field still holds the list that was read. If another thread changed it meanwhile,
            // CompareExchange returns that newer list and the loop retries from it.
            add
            {
                EventHandler<BufferRefillEventArgs> handler = this.bufferRefill;
                EventHandler<BufferRefillEventArgs> previousHandler;

                do
                {
                    previousHandler = handler;
                    EventHandler<BufferRefillEventArgs> combinedHandler = 
                        (EventHandler<BufferRefillEventArgs>)Delegate.Combine(previousHandler, value);
                    handler = Interlocked.CompareExchange(
                        ref this.bufferRefill, combinedHandler, previousHandler);
                }
                while (handler != previousHandler);
            }

            // Same compare-and-swap retry as add, using Delegate.Remove; removing a handler that
            // is not subscribed leaves the list as it was.
            remove
            {
                EventHandler<BufferRefillEventArgs> handler = this.bufferRefill;
                EventHandler<BufferRefillEventArgs> previousHandler;

                do
                {
                    previousHandler = handler;
                    EventHandler<BufferRefillEventArgs> removedHandler = 
                        (EventHandler<BufferRefillEventArgs>)Delegate.Remove(previousHandler, value);
                    handler = Interlocked.CompareExchange(
                        ref this.bufferRefill, removedHandler, previousHandler);
                }
                while (handler != previousHandler);
            }
        }

        /// <summary>
        /// Defines the event handler to handle recording buffer request
        /// </summary>
        public override event EventHandler<BufferReadyEventArgs> OnBufferReady
        {
            // Same lock-free add pattern as OnBufferRefill, applied to the recorded-buffer
            // subscribers.
            add
            {
                EventHandler<BufferReadyEventArgs> handler = this.bufferReady;
                EventHandler<BufferReadyEventArgs> previousHandler;

                do
                {
                    previousHandler = handler;
                    EventHandler<BufferReadyEventArgs> combinedHandler = 
                        (EventHandler<BufferReadyEventArgs>)Delegate.Combine(previousHandler, value);
                    handler = Interlocked.CompareExchange(
                        ref this.bufferReady, combinedHandler, previousHandler);
                }
                while (handler != previousHandler);
            }

            // Lock-free removal, retried until no other thread changed the list between the read
            // and the exchange.
            remove
            {
                EventHandler<BufferReadyEventArgs> handler = this.bufferReady;
                EventHandler<BufferReadyEventArgs> previousHandler;

                do
                {
                    previousHandler = handler;
                    EventHandler<BufferReadyEventArgs> removedHandler = 
                        (EventHandler<BufferReadyEventArgs>)Delegate.Remove(previousHandler, value);
                    handler = Interlocked.CompareExchange(
                        ref this.bufferReady, removedHandler, previousHandler);
                }
                while (handler != previousHandler);
            }
        }

        /// <summary>
        /// Stops the audio input and output
        /// </summary>
        /// <param name="channel">Stereo channel</param>
        /// <returns>Whether stop succeed</returns>
        public override int Stop(StereoChannel channel)
        {
            // Starts at -1, so Stop returns -1 whenever Init has not succeeded.
            int returnValue = -1;
            if (!this.init)
            {
                return returnValue;
            }

            if (channel == StereoChannel.Left)
            {
                // The flag is cleared before Close, so the termination handler raised by the
                // device sees the channel as stopped and may dispose it.
                this.leftStart = false;

                if (this.audioRole == AudioEngineRole.Player)
                {
                    // Mutes this channel's half of Volume first. Close is then called on the
                    // shared player whichever channel is stopped.
                    this.Mute(StereoChannel.Left);
                    returnValue = this.audioPlayer.Close();
                }
                else
                {
                    returnValue = this.audioRecorder.Close();
                }
            }
            else
            {
                // Every channel value other than Left is handled as Right.
                this.rightStart = false;

                if (this.audioRole == AudioEngineRole.Player)
                {
                    this.Mute(StereoChannel.Right);
                    returnValue = this.audioPlayer.Close();
                }
                else
                {
                    returnValue = this.audioRecorder.Close();
                }
            }

            // A failed Close is returned unchanged. After a successful close, WaitOne returning
            // true (eventStop set within WaitTimeout) gives 0, and a timeout gives 1.
            if (returnValue == 0)
            {
                returnValue = Convert.ToInt32(!this.eventStop.WaitOne(WaitTimeout));
            }

            return returnValue;
        }
        #endregion

        #region Private Fuctions
        /// <summary>
        /// Clears the components to release resources
        /// </summary>
        /// <param name="disposing">whether to dispose the function</param>
        private void Disposed(bool disposing)
        {
            // Disposed runs its body at most once; with disposing false it only sets the flag and
            // releases nothing.
            if (!this.disposed)
            {
                if (disposing)
                {
                    // Each owned object is disposed and its field nulled, so a second pass or a
                    // terminated handler that already nulled a device is skipped.
                    if (this.audioStream != null)
                    {
                        this.audioStream.Dispose();
                        this.audioStream = null;
                    }

                    if (this.audioPlayer != null)
                    {
                        this.audioPlayer.Dispose();
                        this.audioPlayer = null;
                    }

                    if (this.audioRecorder != null)
                    {
                        this.audioRecorder.Dispose();
                        this.audioRecorder = null;
                    }

                    if (this.eventStop != null)
                    {
                        this.eventStop.Dispose();
                        this.eventStop = null;
                    }

                    // Clearing init makes later Start and Stop calls return -1 instead of touching
                    // released objects.
                    this.init = false;
                }

                this.disposed = true;
            }
        }

        /// <summary>
        /// Gets the left channel data and the right channel data individually
        /// </summary>
        /// <param name="data">raw data of audio</param>
        /// <param name="left">left channel audio</param>
        /// <param name="right">right channel audio</param>
        private static void GetLeftRightData(byte[] data, out byte[] left, out byte[] right)
        {
            // j and k are the write positions in left and right, and stop chooses the destination
            // for the next 2-byte unit.
            int j = 0;
            int k = 0;
            int length = data.Length;
            // Each output is half the input size. The loop copies 2 bytes at a time and alternates
            // destinations, so the length must be a multiple of 4, or Array.Copy runs past an
            // array bound and throws.
            left = new byte[length/2];
            right = new byte[length/2];

            bool stop = false;
            // Example: input bytes a0 a1 b0 b1 c0 c1 d0 d1 give left = a0 a1 c0 c1 and right = b0
            // b1 d0 d1. Even-numbered units go to left and odd-numbered units go to right.
            for (int i = 0; i < length; i += 2)
            {
                if (stop)
                {
                    System.Array.Copy(data, i, right, k, 2);
                    k += 2;
                    stop = false;
                }
                else
                {
                    System.Array.Copy(data, i, left, j, 2);
                    j += 2;
                    stop = true;
                }
            }
        }

        private void Mute(StereoChannel channel)
        {
            // Left mute clears the low 16 bits of Volume and keeps the high 16 bits.
            if (channel == StereoChannel.Left)
            {
                this.audioPlayer.Volume &= ~0x0000FFFF;
            }
            else
            {
                // Right mute keeps only the low 16 bits, clearing the high half.
                this.audioPlayer.Volume &= 0x0000FFFF;
            }
        }

        private void UnMute(StereoChannel channel)
        {
            // Unmuting sets the chosen 16-bit half to all ones, the full level for that half, and
            // leaves the other half untouched.
            if (channel == StereoChannel.Left)
            {
                this.audioPlayer.Volume |= 0x0000FFFF;
            }
            else
            {
                this.audioPlayer.Volume |= ~0x0000FFFF;
            }
        }
        #endregion

        #region Private Event Handler
        /// <summary>
        /// Raises buffer refill event
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The buffer refill argument</param>
        private void OnBufferRefillProc(object sender, BufferRefillEventArgs e)
        {
            // Monitor.Enter with lockTaken lets the finally block release the lock only if it was
            // acquired.
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this.bufferRefillLock, ref lockTaken);
                // Refill requests that arrive while neither channel is started are dropped, so
                // subscribers only see them between Start and Stop.
                if (this.leftStart || this.rightStart)
                {
                    if (this.bufferRefill != null)
                    {
                        // Subscribers receive new arguments carrying the device's Data and Size,
                        // with this instance as sender.
                        this.bufferRefill(this, new BufferRefillEventArgs(e.Data, e.Size));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this.bufferRefillLock);
                }
            }
        }

        /// <summary>
        /// Raises buffer ready event
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The buffer ready argument</param>
        private void OnBufferReadyProc(object sender, BufferReadyEventArgs e)
        {
            // Holding bufferReadyLock here keeps OnRecordingTerminatedProc from disposing the
            // recorder while a buffer is being forwarded.
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this.bufferReadyLock, ref lockTaken);

                // The device buffer is referenced by e.RawData; exactly e.Size bytes are copied
                // into a managed array before splitting.
                byte[] data = new byte[e.Size];
                Marshal.Copy(e.RawData, data, 0, e.Size);

                byte[] left = null;
                byte[] right = null;

                GetLeftRightData(data, out left, out right);

                // A channel that is not started is passed to subscribers as null, not as data.
                if (!this.leftStart)
                {
                    left = null;
                }

                if (!this.rightStart)
                {
                    right = null;
                }

                // GetLeftRightData always returns arrays, so after the nulling above this holds
                // exactly when at least one channel is started.
                if ((this.leftStart && left != null) || (this.rightStart && right != null))
                {
                    if (this.bufferReady != null)
                    {
                        // Each collection holds one entry per callback, and that entry is null for
                        // a stopped channel.
                        Collection<byte[]> leftCollection = new Collection<byte[]>();
                        Collection<byte[]> rightCollection = new Collection<byte[]>();
                        leftCollection.Add(left);
                        rightCollection.Add(right);

                        this.bufferReady(this, new BufferReadyEventArgs(leftCollection, rightCollection));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this.bufferReadyLock);
                }
            }
        }

        /// <summary>
        /// Release resource for recording
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The event argument</param>
        private void OnRecordingTerminatedProc(object sender, EventArgs e)
        {
            // Takes the same lock as OnBufferReadyProc, so teardown waits for any buffer that is
            // being forwarded.
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this.bufferReadyLock, ref lockTaken);
                // Teardown and the signal to Stop happen only when both channels are stopped. A
                // termination with one channel still running leaves the recorder alive and
                // eventStop unset.
                if (!this.leftStart && !this.rightStart)
                {
                    this.audioRecorder.Dispose();
                    this.audioRecorder = null;
                    this.eventStop.Set();
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this.bufferReadyLock);
                }
            }
        }

        /// <summary>
        /// Release resource for playing back
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The event argument</param>
        private void OnPlayTerminatedProc(object sender, EventArgs e)
        {
            bool lockTaken = false;
            try
            {
                // Shares bufferRefillLock with OnBufferRefillProc so the player is not disposed
                // during a refill callback.
                Monitor.Enter(this.bufferRefillLock, ref lockTaken);
                if (!this.leftStart && !this.rightStart)
                {
                    this.audioPlayer.Dispose();
                    this.audioPlayer = null;
                    // Releases the WaitOne in Stop; Stop then reports 0 if this happens within
                    // WaitTimeout.
                    this.eventStop.Set();
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this.bufferRefillLock);
                }
            }
        }
        #endregion

        #region Public Methods
        internal int Start(StereoChannel channel, AudioCommon.WaveCallback callback)
        {
            // -1 is returned unchanged if Init has not succeeded. For a player it also drives the
            // retry loop, which only ends on a 0 result or after the retries run out.
            int returnValue = -1;
            int retryCount = 10;
            if (this.init)
            {
                // A run flag is set only when neither channel is running yet. Starting the second
                // channel while the first runs leaves its flag false, but the device is still
                // opened.
                if (!this.leftStart && !this.rightStart)
                {
                    if (channel == StereoChannel.Left)
                    {
                        this.leftStart = true;
                    }
                    else
                    {
                        this.rightStart = true;
                    }
                }

                if (this.audioRole == AudioEngineRole.Player)
                {
                    if (channel == StereoChannel.Left)
                    {
                        // The player unmutes the requested channel's half of Volume before
                        // opening, undoing the muting done by Stop or the DeviceIdentity setter.
                        this.UnMute(StereoChannel.Left);
                    }
                    else
                    {
                        this.UnMute(StereoChannel.Right);
                    }

                    // The post-decrement test allows exactly 10 Open attempts (retryCount 10 down
                    // to 1). Each failed attempt, the last one included, sleeps 200 ms, so the
                    // worst case adds 2000 ms of waiting.
                    while (returnValue != 0 && retryCount-- > 0)
                    {
                        // The WaveFormat is built from the stream's current sample rate, sample
                        // size and channel count, so a SampleRate set before Start applies to this
                        // Open.
                        returnValue = this.audioPlayer.Open(
                            this.audioStream.DeviceId,
                            new WaveFormat(
                                (int)this.audioStream.SampleRates,
                                (int)this.audioStream.SampleSize,
                                (int)this.audioStream.Channels),
                            BufferSize,
                            3,
                            callback);

                        if (returnValue != 0)
                        {
                            Thread.Sleep(200);
                        }
                    }
                }
                else if (this.audioRole == AudioEngineRole.Recorder)
                {
                    // Recorder Open is tried only once, and its result is returned directly.
                    returnValue = this.audioRecorder.Open(
                        this.audioStream.DeviceId,
                        new WaveFormat(
                            (int)this.audioStream.SampleRates,
                            (int)this.audioStream.SampleSize,
                            (int)this.audioStream.Channels),
                        BufferSize,
                        3,
                        callback);
                }
            }

            return returnValue;
        }

        internal Collection<AudioDeviceInfo> InputDevices()
        {
            Collection<AudioDeviceInfo> audioDeviceInfo = new Collection<AudioDeviceInfo>();
            // Enumerates recording device indexes 0 to NumberOfDevices-1 and uses each index as
            // the device id in the result.
            int deviceCount = DmxAudioRecorder.NumberOfDevices;
            for (int i = 0; i < deviceCount; i++)
            {
                WaveInCapabilities cap = DmxAudioRecorder.GetDevCapsRecording(i);
                using (AudioDeviceInfo capInfo = new AudioDeviceInfo(i,
                        cap.ModuleIdentity, cap.ProductIdentity, cap.DeviceName, cap.Channels))
                {
                    // Keeps only devices whose name contains " echo" (leading space included, case
                    // ignored). Other devices are skipped.
                    if (capInfo.Name.IndexOf(" echo", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        audioDeviceInfo.Add(capInfo);
                    }
                }
            }

            return audioDeviceInfo;
        }

        internal Collection<AudioDeviceInfo> OutputDevices()
        {
            Collection<AudioDeviceInfo> audioDeviceInfo = new Collection<AudioDeviceInfo>();
            // Same filtering as InputDevices, applied to playback capabilities.
            int deviceCount = DmxAudioPlayer.NumberOfDevices;

            for (int i = 0; i < deviceCount; i++)
            {
                WaveOutCapabilities cap = DmxAudioPlayer.GetDevCapsPlayback(i);
                using (AudioDeviceInfo capInfo = new AudioDeviceInfo(i,
                        cap.ModuleIdentity, cap.ProductIdentity, cap.DeviceName, cap.Channels))
                {
                    if (capInfo.Name.IndexOf(" echo", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        audioDeviceInfo.Add(capInfo);
                    }
                }
            }

            return audioDeviceInfo;
        }
        #endregion

        #region Properties
        internal SampleRate SampleRate
        {
            set
            {
                // Changes the stream only. A running device keeps its format until it is opened
                // again by Start.
                this.audioStream.SampleRates = value;
            }
        }

        internal int DeviceIdentity
        {
            set
            {
                // Updates the stream for the next Open. In the Player role it also requires
                // audioPlayer to exist, so Init must have succeeded before this is set.
                this.audioStream.DeviceId = value;

                if (this.audioRole == AudioEngineRole.Player)
                {
                    this.audioPlayer.DeviceId = value;

                    // Both channels stay muted until playback is started on a channel.
                    this.Mute(StereoChannel.Left);
                    this.Mute(StereoChannel.Right);
                }
            }
        }

        /// <summary>
        /// Unlike InputDevices, this applies no name filter and returns one entry for every
        /// recording device index.
        /// </summary>
        internal Collection<AudioDeviceInfo> AllInputDevices()
        {
            Collection<AudioDeviceInfo> audioDeviceInfo = new Collection<AudioDeviceInfo>();
            int deviceCount = DmxAudioRecorder.NumberOfDevices;
            for (int i = 0; i < deviceCount; i++)
            {
                WaveInCapabilities cap = DmxAudioRecorder.GetDevCapsRecording(i);

                audioDeviceInfo.Add(new AudioDeviceInfo(i, cap.ModuleIdentity, cap.ProductIdentity, cap.DeviceName, cap.Channels));
            }

            return audioDeviceInfo;
        }

        internal Collection<AudioDeviceInfo> AllOutputDevices()
        {
            // Lists every playback device with no name filter; the index is the device id.
            Collection<AudioDeviceInfo> audioDeviceInfo = new Collection<AudioDeviceInfo>();
            int deviceCount = DmxAudioPlayer.NumberOfDevices;

            for (int i = 0; i < deviceCount; i++)
            {
                WaveOutCapabilities cap = DmxAudioPlayer.GetDevCapsPlayback(i);

                audioDeviceInfo.Add(new AudioDeviceInfo(
                        i, cap.ModuleIdentity, cap.ProductIdentity, cap.DeviceName, cap.Channels));
            }

            return audioDeviceInfo;
        }
        #endregion
    }
}
