/*
 * Runs a play-and-record cycle over four numbered channels that map onto DMX audio devices, either
 * through an in-process player and recorder or by launching two copies of an external provider
 * executable. The Init overrides create the player and recorder, attach their buffer callbacks and
 * fill the channel-to-device dictionaries; StartPlayRecord depends on all of these, since it picks
 * a reference sample by position, configures both devices and starts them. In-process mode shares
 * the reference and degraded file streams and the open flag with the refill and ready callbacks,
 * which copy file bytes into playback buffers and captured bytes into the file. StopPlayRecord
 * halts either mode, disposes both devices and calls Init again, and disposal kills any child
 * processes still running and deletes the sample and recorded files.
 */
namespace NORRIRA.AudioController
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;
    using NORRIRA.Core.Trace;
    using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

    /// <summary>
    /// A manager class for handling devices and streams.
    /// </summary>
    public class DmxAudioDeviceManager : AudioDeviceManager
    {
        /// <summary>
        /// Maximum channel count.
        /// </summary>
        private const int MaxChannel = 4;

        /// <summary>
        /// Default identity
        /// </summary>
        private const int DefaultIdentity = -1;

        /// <summary>
        /// Stereo Player instance.
        /// </summary>
        private DmxAudioStereoInterface stereoPlayer;

        /// <summary>
        /// Stereo Recorder instance.
        /// </summary>
        private DmxAudioStereoInterface stereoRecorder;

        /// <summary>
        /// DMX playback device list instance.
        /// </summary>
        private Dictionary<AudioDeviceChannel, AudioDeviceInfo> playbackDeviceList;

        /// <summary>
        /// DMX record device list instance.
        /// </summary>
        private Dictionary<AudioDeviceChannel, AudioDeviceInfo> recordDeviceList;

        /// <summary>
        /// Reference file stream instance.
        /// </summary>
        private FileStream streamReference;

        /// <summary>
        /// Degraded file stream instance.
        /// </summary>
        private FileStream streamDegraded;

        /// <summary>
        /// Current play channel.
        /// </summary>
        private AudioDeviceChannel currentPlayChannel;

        /// <summary>
        /// Current record channel.
        /// </summary>
        private AudioDeviceChannel currentRecordChannel;

        /// <summary>
        /// Playback process instance.
        /// </summary>
        private Process playProcess;

        /// <summary>
        /// Capture process instance.
        /// </summary>
        private Process recordProcess;

        /// <summary>
        /// BufferRefillLock instance.
        /// </summary>
        private object bufferRefillLock;

        /// <summary>
        /// BufferReadyLock instance.
        /// </summary>
        private object bufferReadyLock;

        /// <summary>
        /// The Open flags.
        /// </summary>
        private bool open;

        /// <summary>
        /// This is for IDisposable.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Initializes a new instance of the <see cref="DmxAudioDeviceManager"/> class.
        /// Constructor.
        /// </summary>
        /// <param name="channel">AudioDeviceStereoChannel instance.</param>
        /// <param name="recordSample">degradedFile name.</param>
        /// <param name="playSample">referenceFile name.</param>
        public DmxAudioDeviceManager(AudioDeviceStereoChannel channel, string recordSample, string playSample)
            : base(channel, recordSample, playSample)
        {
            // Two separate lock objects serialise the refill callback and the ready callback
            // independently, so a playback refill never waits on a record write or the other way
            // round.
            this.bufferRefillLock = new object();
            this.bufferReadyLock = new object();
        }

        #region Override Methods

        /// <summary>
        /// The dispose method that implements IDisposable.
        /// </summary>
        /// <param name="disposing">The disposing flag.</param>
        public override void Dispose(bool disposing)
        {
            // Forwards to the private Disposed routine, which does the teardown and sets the
            // disposed flag.
            this.Disposed(disposing);
        }

        /// <summary>
        /// The start play and record method.
        /// </summary>
        /// <param name="playIndex">The playIndex to control play sample.</param>
        /// <param name="playChannel">The playback channel.</param>
        /// <param name="recordChannel">The record channel.</param>
        /// <returns>An integer.</returns>
        public override int StartPlayRecord(int playIndex, int playChannel, int recordChannel)
        {
            // -1 is the result of every argument check below; after that the result comes from the
            // process launch or from the device start and stop calls.
            int returnResult = -1;
            // p counts positions while walking referenceSamples, because the sample is chosen by
            // its place in enumeration order rather than by key.
            int p = 0;

            // Check whether the channels are valid or not
            if ((playChannel <= 0) || (recordChannel <= 0))
            {
                return returnResult;
            }

            // Channels arrive 1-based; the 0-based indices serve the MaxChannel range check and
            // index the recordChannel file-name array. For example, record channel 4 becomes index
            // 3, the last valid slot, while 5 becomes 4 and is rejected.
            int playChannelIndex = playChannel - 1;
            int recordChannelIndex = recordChannel - 1;
            string refFile = string.Empty;
            string degFile = string.Empty;
            if ((playChannelIndex >= MaxChannel) || (recordChannelIndex >= MaxChannel))
            {
                return returnResult;
            }

            // Sr8kHz is only a fallback; a matching entry replaces it with the rate stored as that
            // sample's value.
            SampleRate playSampleRate = SampleRate.Sr8kHz;
            // Stops at the playIndex-th entry, so playIndex 2 takes the file name and rate of the
            // third entry; a negative playIndex or one past the end never matches and leaves
            // refFile empty.
            foreach (KeyValuePair<string, int> reference in this.referenceSamples)
            {
                if (p == playIndex)
                {
                    playSampleRate = (SampleRate)reference.Value;
                    refFile = reference.Key;
                    break;
                }

                p++;
            }

            // Rejects a missing selection, and also an entry whose key is itself empty.
            if (string.IsNullOrEmpty(refFile))
            {
                return returnResult;
            }

            // Player and recorder are both set to the reference sample's rate.
            this.stereoPlayer.SampleRate = playSampleRate;
            // The 1-based channel number is cast straight to the enum for the lookup; a channel
            // the Init override did not map makes the dictionary indexer throw
            // KeyNotFoundException.
            this.stereoPlayer.DeviceIdentity = this.playbackDeviceList[(AudioDeviceManager.AudioDeviceChannel)playChannel].Identity;
            this.stereoRecorder.SampleRate = playSampleRate;
            this.stereoRecorder.DeviceIdentity = this.recordDeviceList[(AudioDeviceManager.AudioDeviceChannel)recordChannel].Identity;
            // The degraded file name comes from the per-channel array, indexed by the 0-based
            // record channel.
            degFile = this.recordChannel[recordChannelIndex];

            // ExternalProcess chooses between spawning the provider executable twice and streaming
            // through the in-process devices.
            if (this.ExternalProcess)
            {
                // Enum.Parse of the numeric string gives the enum member with that underlying
                // value, the same result as a direct cast.
                this.currentPlayChannel = (AudioDeviceChannel)Enum.Parse(typeof(AudioDeviceChannel), playChannel.ToString(CultureInfo.InvariantCulture), true);
                this.currentRecordChannel = (AudioDeviceChannel)Enum.Parse(typeof(AudioDeviceChannel), recordChannel.ToString(CultureInfo.InvariantCulture), true);
                // open is raised in this mode too; StopPlayRecord clears it first thing in both
                // modes.
                this.open = true;

                // Channels 1 and 3 count as left-side playback. In this branch the record process
                // is given the same side as playback, while playChannelMute takes one of two fixed
                // values that go verbatim to the play process.
                bool leftPlayChannel = (this.currentPlayChannel == AudioDeviceManager.AudioDeviceChannel.Channel1) || (this.currentPlayChannel == AudioDeviceManager.AudioDeviceChannel.Channel3);
                string recordChannelLR = leftPlayChannel ? AudioDeviceManager.DmxLeftChannel : AudioDeviceManager.DmxRightChannel;
                int playChannelMute = leftPlayChannel ? 65535 : -65536;

                // Start the record process
                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                // The working directory is the folder of the running assembly, so with shell
                // execute the provider executable and any relative paths on its command line
                // resolve there.
                processStartInfo.WorkingDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                processStartInfo.ErrorDialog = false;
                processStartInfo.RedirectStandardError = false;
                // Shell execute rules out stream redirection, which matches RedirectStandardError
                // being false; the Hidden window style keeps the provider window out of view.
                processStartInfo.UseShellExecute = true;
                processStartInfo.CreateNoWindow = false;
                processStartInfo.FileName = AudioDeviceManager.DmxExternalProvider;
                processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // Both launches share the AqmPlayArgument template and fill its seven positional
                // slots in this order: a process name made of a prefix plus the playback channel,
                // the prefix alone, the device identity, the rate, a side or mute value, the file
                // and the trace flag.
                processStartInfo.Arguments = string.Format(
                    CultureInfo.InvariantCulture,
                    AudioDeviceManager.AqmPlayArgument,
                    AudioDeviceManager.DmxRecordProcessPrefix + this.currentPlayChannel.ToString(),
                    AudioDeviceManager.DmxRecordProcessPrefix,
                    this.recordDeviceList[(AudioDeviceManager.AudioDeviceChannel)recordChannel].Identity.ToString(CultureInfo.InvariantCulture),
                    ((int)playSampleRate).ToString(CultureInfo.InvariantCulture),
                    recordChannelLR,
                    degFile,
                    this.enableAQMModuleTrace);
                // A trace entry is written before each launch.
                Tracer.Write(
                    TraceCategory.Error,
                    TraceEventType.Error,
                    String.Format(CultureInfo.CurrentCulture, ExceptionTrace.STARTRECORDPROCESS));
                // The record process is started first; the play process below reuses the same
                // template with playback values.
                this.recordProcess = Process.Start(processStartInfo);
                this.recordProcess.EnableRaisingEvents = true;
                // The RealTime priority class is applied right after start so the provider is
                // scheduled ahead of normal work.
                this.recordProcess.PriorityClass = ProcessPriorityClass.RealTime;

                // Start the play process
                processStartInfo = new ProcessStartInfo();
                processStartInfo.WorkingDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                processStartInfo.ErrorDialog = false;
                processStartInfo.RedirectStandardError = false;
                processStartInfo.UseShellExecute = true;
                processStartInfo.CreateNoWindow = false;
                processStartInfo.FileName = AudioDeviceManager.DmxExternalProvider;
                processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // The play arguments carry the playback device identity, the mute value and the
                // reference file in the slots where the record launch put the record identity,
                // side and degraded file.
                processStartInfo.Arguments = string.Format(
                    CultureInfo.InvariantCulture,
                    AudioDeviceManager.AqmPlayArgument,
                    AudioDeviceManager.DmxPlayProcessPrefix + this.currentPlayChannel.ToString(),
                    AudioDeviceManager.DmxPlayProcessPrefix,
                    this.playbackDeviceList[(AudioDeviceManager.AudioDeviceChannel)playChannel].Identity.ToString(CultureInfo.InvariantCulture),
                    ((int)playSampleRate).ToString(CultureInfo.InvariantCulture),
                    playChannelMute.ToString(CultureInfo.InvariantCulture),
                    refFile,
                    this.enableAQMModuleTrace);
                Tracer.Write(
                    TraceCategory.Error,
                    TraceEventType.Error,
                    String.Format(CultureInfo.CurrentCulture, ExceptionTrace.STARTPLAYPROCESS));
                // Started with the same event and priority settings as the record process.
                this.playProcess = Process.Start(processStartInfo);
                this.playProcess.EnableRaisingEvents = true;
                this.playProcess.PriorityClass = ProcessPriorityClass.RealTime;
                // In this mode success means only that both processes were launched; their exit
                // status is not checked here.
                returnResult = 0;
            }
            else
            {
                // The reference file must already exist, since FileMode.Open throws otherwise; the
                // degraded file is created if absent, and an existing one is opened without
                // truncation, so writing starts at its beginning.
                this.streamReference = File.Open(refFile, FileMode.Open, FileAccess.ReadWrite);
                this.streamDegraded = File.Open(degFile, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                this.currentPlayChannel = (AudioDeviceChannel)Enum.Parse(typeof(AudioDeviceChannel), playChannel.ToString(CultureInfo.InvariantCulture), true);
                this.currentRecordChannel = (AudioDeviceChannel)Enum.Parse(typeof(AudioDeviceChannel), recordChannel.ToString(CultureInfo.InvariantCulture), true);
                // open is set only after both streams exist, so the callbacks gated on it find the
                // streams open.
                this.open = true;

                // Left playback pairs with right recording and vice versa; channels 1 and 3 play
                // on the left.
                if ((this.currentPlayChannel == AudioDeviceManager.AudioDeviceChannel.Channel1) || (this.currentPlayChannel == AudioDeviceManager.AudioDeviceChannel.Channel3))
                {
                    // The player starts first; if the recorder then fails, the player is stopped
                    // again so no half-started pair stays running.
                    returnResult = this.stereoPlayer.Start(StereoChannel.Left, null);
                    if (returnResult == 0)
                    {
                        returnResult = this.stereoRecorder.Start(StereoChannel.Right, null);
                        if (returnResult != 0)
                        {
                            this.stereoPlayer.Stop(StereoChannel.Left);
                        }
                    }
                }
                else
                {
                    // Mirror of the left case, taken for channels 2 and 4.
                    returnResult = this.stereoPlayer.Start(StereoChannel.Right, null);
                    if (returnResult == 0)
                    {
                        returnResult = this.stereoRecorder.Start(StereoChannel.Left, null);
                        if (returnResult != 0)
                        {
                            this.stereoPlayer.Stop(StereoChannel.Right);
                        }
                    }
                }

                // Release everything when the devices could not be started
                if (returnResult != 0)
                {
                    // The streams are nulled after closing so the callbacks skip file access.
                    this.streamReference.Close();
                    this.streamReference = null;
                    this.streamDegraded.Close();
                    this.streamDegraded = null;
                    this.stereoPlayer.Dispose();
                    this.stereoRecorder.Dispose();
                    // Both devices are disposed and Init rebuilds them, so the value returned is
                    // Init's result, not the device start code.
                    returnResult = this.Init();
                }
            }

            return returnResult;
        }

        /// <summary>
        /// The stop play and record method.
        /// </summary>
        /// <param name="playChannel">The playback channel.</param>
        /// <param name="recordChannel">The record channel.</param>
        /// <returns>An integer.</returns>
        public override int StopPlayRecord(int playChannel, int recordChannel)
        {
            // -1 for bad arguments; otherwise the value returned comes from Init at the end.
            int returnResult = -1;
            bool processRunning = false;
            bool recorderProcessRunning = false;
            // open is cleared before validation, so the callbacks stop touching the streams even
            // when the arguments are then rejected.
            this.open = false;
            // The play process gets up to 3 seconds to exit on its own, while the record process
            // is checked with a zero wait, that is, only its current state. For example, a play
            // process that ends after 2 seconds is left alone, while a record process still
            // running is killed at once.
            const int maxPollingTimeInSeconds = 3;
            const int noWaitForProcessExitInSeconds = 0;
            if ((playChannel <= 0) || (recordChannel <= 0))
            {
                return returnResult;
            }

            // Same 1 to MaxChannel range as in StartPlayRecord.
            if ((playChannel - 1 >= MaxChannel) || (recordChannel - 1 >= MaxChannel))
            {
                return returnResult;
            }

            if (this.ExternalProcess)
            {
                if (this.playProcess != null)
                {
                    // PollProcessIsRunning reports true on timeout and also on any exception, so
                    // an error while waiting leads to a kill attempt.
                    processRunning = this.PollProcessIsRunning(this.playProcess, maxPollingTimeInSeconds);
                    if (processRunning)
                    {
                        // KillProcess swallows failures, and its boolean result is not used here.
                        this.KillProcess(this.playProcess);
                    }
                }

                if (this.recordProcess != null)
                {
                    recorderProcessRunning = this.PollProcessIsRunning(this.recordProcess, noWaitForProcessExitInSeconds);
                    if (recorderProcessRunning)
                    {
                        this.KillProcess(this.recordProcess);
                    }
                }

                // Short pause after ending the processes, before the devices are disposed and
                // reinitialised.
                Thread.Sleep(100);
            }
            else
            {
                // Expects the streams opened by an in-process StartPlayRecord; if they are null,
                // Close throws NullReferenceException here.
                this.streamReference.Close();
                this.streamReference = null;
                this.streamDegraded.Close();
                this.streamDegraded = null;

                // Tests the raw channel number; 1 and 3 are the left-playback channels, the same
                // pairing used in StartPlayRecord.
                if ((playChannel == 1) || (playChannel == 3))
                {
                    returnResult = this.stereoPlayer.Stop(StereoChannel.Left);
                    if (returnResult == 0)
                    {
                        // The recorder is stopped only when the player stop returned 0.
                        returnResult = this.stereoRecorder.Stop(StereoChannel.Right);
                    }
                }
                else
                {
                    returnResult = this.stereoPlayer.Stop(StereoChannel.Right);
                    if (returnResult == 0)
                    {
                        returnResult = this.stereoRecorder.Stop(StereoChannel.Left);
                    }
                }
            }

            // Runs in both modes: the devices are always disposed and Init is called, so any stop
            // code is replaced by Init's result.
            this.stereoPlayer.Dispose();
            this.stereoRecorder.Dispose();
            returnResult = this.Init();

            return returnResult;
        }

        /// <summary>
        /// The init all audio player method.
        /// </summary>
        /// <returns>An integer.</returns>
        protected override int InitAllAudioPlayer()
        {
            // Stays -1 unless the player's Init succeeds, in which case it keeps that S_OK value.
            int returnResult = -1;

            // Create Player instance
            this.stereoPlayer = new DmxAudioStereoInterface();

            // Populate all the output devices
            AudioStream stream = new AudioStream(
                DefaultIdentity,
                SampleRate.Sr8kHz,
                AudioStreamMode.Mono,
                BitsPerSample.Bps16Bits);

            // The stream description is needed only by Init; finally disposes it on success and on
            // the early-return path alike.
            try
            {
                // The player is set up with the default identity and a mono, 16-bit, 8 kHz stream.
                returnResult = this.stereoPlayer.Init(AudioEngineRole.Player, stream);

                // A non-S_OK code from Init is returned as is, before the refill callback is
                // attached or any device is listed.
                if (returnResult != HRESULT.S_OK)
                {
                    return returnResult;
                }
            }
            finally
            {
                if (stream != null)
                {
                    ((IDisposable)stream).Dispose();
                }
            }

            // Register and use Buffer Refill
            this.stereoPlayer.OnBufferRefill += new EventHandler<BufferRefillEventArgs>(this.OnDMXBufferRefillProcess);

            // Configuring DMX Device
            Collection<AudioDeviceInfo> devices = this.stereoPlayer.AllOutputDevices();
            // Every one of the four channels maps to the first output device. With no devices the
            // dictionary is not assigned and -1 is returned; otherwise the S_OK from Init stands.
            if (devices.Count > 0)
            {
                this.playbackDeviceList = new Dictionary<AudioDeviceManager.AudioDeviceChannel, AudioDeviceInfo>
                {
                    { AudioDeviceManager.AudioDeviceChannel.Channel1, devices[0] }
                };
                this.playbackDeviceList.Add(AudioDeviceManager.AudioDeviceChannel.Channel2, devices[0]);
                this.playbackDeviceList.Add(AudioDeviceManager.AudioDeviceChannel.Channel3, devices[0]);
                this.playbackDeviceList.Add(AudioDeviceManager.AudioDeviceChannel.Channel4, devices[0]);
            }
            else
            {
                returnResult = -1;
            }

            // The refill callback stays attached even on the -1 path.
            return returnResult;
        }

        /// <summary>
        /// The init all audio recorder method.
        /// </summary>
        /// <returns>An integer.</returns>
        protected override int InitAllAudioRecorder()
        {
            // Same pattern as the player setup, for the recording side.
            int returnResult = -1;
            this.stereoRecorder = new DmxAudioStereoInterface();

            // Populate all the input devices
            AudioStream stream = new AudioStream(
                DefaultIdentity,
                SampleRate.Sr8kHz,
                AudioStreamMode.Stereo,
                BitsPerSample.Bps16Bits);

            try
            {
                // A non-S_OK code from the recorder's Init is returned as is, and finally still
                // disposes the stream.
                returnResult = this.stereoRecorder.Init(AudioEngineRole.Recorder, stream);
                if (returnResult != HRESULT.S_OK)
                {
                    return returnResult;
                }
            }
            finally
            {
                if (stream != null)
                {
                    ((IDisposable)stream).Dispose();
                }
            }

            // Register and use Buffer Ready
            this.stereoRecorder.OnBufferReady += new EventHandler<BufferReadyEventArgs>(this.OnDMXBufferReadyProcess);

            // Configuring DMX Device
            Collection<AudioDeviceInfo> devices = this.stereoRecorder.AllInputDevices();
            // All four record channels map to the first input device; with no devices -1 is
            // returned and the dictionary is not assigned.
            if (devices.Count > 0)
            {
                this.recordDeviceList = new Dictionary<AudioDeviceManager.AudioDeviceChannel, AudioDeviceInfo>
                {
                    { AudioDeviceManager.AudioDeviceChannel.Channel1, devices[0] }
                };
                this.recordDeviceList.Add(AudioDeviceManager.AudioDeviceChannel.Channel2, devices[0]);
                this.recordDeviceList.Add(AudioDeviceManager.AudioDeviceChannel.Channel3, devices[0]);
                this.recordDeviceList.Add(AudioDeviceManager.AudioDeviceChannel.Channel4, devices[0]);
            }
            else
            {
                returnResult = -1;
            }

            return returnResult;
        }

        /// <summary>
        /// The init audio player method.
        /// </summary>
        /// <returns>An integer.</returns>
        protected override int InitAudioPlayer()
        {
            // Same setup as InitAllAudioPlayer, except for how channels are matched to devices.
            int returnResult = -1;

            // Create Player instance
            this.stereoPlayer = new DmxAudioStereoInterface();

            // Populate all the output devices
            AudioStream stream = new AudioStream(
                DefaultIdentity,
                SampleRate.Sr8kHz,
                AudioStreamMode.Mono,
                BitsPerSample.Bps16Bits);

            try
            {
                // A non-S_OK code from Init ends the method before the refill callback is
                // attached.
                returnResult = this.stereoPlayer.Init(AudioEngineRole.Player, stream);

                if (returnResult != HRESULT.S_OK)
                {
                    return returnResult;
                }
            }
            finally
            {
                if (stream != null)
                {
                    ((IDisposable)stream).Dispose();
                }
            }

            // Register and use Buffer Refill
            this.stereoPlayer.OnBufferRefill += new EventHandler<BufferRefillEventArgs>(this.OnDMXBufferRefillProcess);

            // Configuring DMX Device
            Collection<AudioDeviceInfo> devices = this.stereoPlayer.OutputDevices();
            if (devices.Count > 0)
            {
                // Devices are matched by name, ignoring case: one whose name contains the first
                // keyword serves channels 1 and 2, one containing the second keyword serves 3 and
                // 4. The continue keeps a name holding both keywords from being added twice. A
                // second device matching the same keyword makes Add throw ArgumentException for
                // the duplicate key, and channels whose keyword matches no device stay unmapped
                // while the method still returns S_OK.
                this.playbackDeviceList = new Dictionary<AudioDeviceManager.AudioDeviceChannel, AudioDeviceInfo>();
                for (int i = 0; i < devices.Count; i++)
                {
                    if (devices[i].Name.IndexOf(AudioDeviceManager.DmxPlayChannel1Keyword, StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        this.playbackDeviceList.Add(AudioDeviceManager.AudioDeviceChannel.Channel1, devices[i]);
                        this.playbackDeviceList.Add(AudioDeviceManager.AudioDeviceChannel.Channel2, devices[i]);
                        continue;
                    }

                    if (devices[i].Name.IndexOf(AudioDeviceManager.DmxPlayChannel2Keyword, StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        this.playbackDeviceList.Add(AudioDeviceManager.AudioDeviceChannel.Channel3, devices[i]);
                        this.playbackDeviceList.Add(AudioDeviceManager.AudioDeviceChannel.Channel4, devices[i]);
                    }
                }
            }
            else
            {
                returnResult = -1;
            }

            return returnResult;
        }

        /// <summary>
        /// The init audio recorder method.
        /// </summary>
        /// <returns>An integer.</returns>
        protected override int InitAudioRecorder()
        {
            // Same setup as InitAllAudioRecorder, except for the name-based matching below.
            int returnResult = -1;
            this.stereoRecorder = new DmxAudioStereoInterface();

            // Populate all the input devices
            AudioStream stream = new AudioStream(
                DefaultIdentity,
                SampleRate.Sr8kHz,
                AudioStreamMode.Stereo,
                BitsPerSample.Bps16Bits);

            try
            {
                // A non-S_OK code from Init ends the method before the ready callback is attached.
                returnResult = this.stereoRecorder.Init(AudioEngineRole.Recorder, stream);
                if (returnResult != HRESULT.S_OK)
                {
                    return returnResult;
                }
            }
            finally
            {
                if (stream != null)
                {
                    ((IDisposable)stream).Dispose();
                }
            }

            // Register and use Buffer Ready
            this.stereoRecorder.OnBufferReady += new EventHandler<BufferReadyEventArgs>(this.OnDMXBufferReadyProcess);

            // Configuring DMX Device
            Collection<AudioDeviceInfo> devices = this.stereoRecorder.InputDevices();
            if (devices.Count > 0)
            {
                // Input devices are matched against the same DmxPlayChannel keywords used for
                // output devices, with the same pairing of channels 1 and 2 and of channels 3 and
                // 4, and the same duplicate and unmapped cases.
                this.recordDeviceList = new Dictionary<AudioDeviceManager.AudioDeviceChannel, AudioDeviceInfo>();
                for (int i = 0; i < devices.Count; i++)
                {
                    if (devices[i].Name.IndexOf(AudioDeviceManager.DmxPlayChannel1Keyword, StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        this.recordDeviceList.Add(AudioDeviceManager.AudioDeviceChannel.Channel1, devices[i]);
                        this.recordDeviceList.Add(AudioDeviceManager.AudioDeviceChannel.Channel2, devices[i]);
                        continue;
                    }

                    if (devices[i].Name.IndexOf(AudioDeviceManager.DmxPlayChannel2Keyword, StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        this.recordDeviceList.Add(AudioDeviceManager.AudioDeviceChannel.Channel3, devices[i]);
                        this.recordDeviceList.Add(AudioDeviceManager.AudioDeviceChannel.Channel4, devices[i]);
                    }
                }
            }
            else
            {
                returnResult = -1;
            }

            return returnResult;
        }
        #endregion Override Methods

        #region Process Methods

        /// <summary>
        /// The create play process.
        /// </summary>
        /// <param name="playChannelLR">The playback channelLR.</param>
        /// <param name="sampleRate">The sample rate.</param>
        /// <param name="playChannel">The playback channel.</param>
        /// <param name="refFile">The reference file name.</param>
        private void CreatePlayProcess(string playChannelLR, int sampleRate, int playChannel, string refFile)
        {
            // The right side is muted unless the side string equals DmxRightChannel exactly, so
            // any other value, null included, mutes the right.
            AudioStereoInterface.ChannelMute playChannnelMute;
            if (playChannelLR != AudioDeviceManager.DmxRightChannel)
            {
                playChannnelMute = AudioStereoInterface.ChannelMute.Right;
            }
            else
            {
                playChannnelMute = AudioStereoInterface.ChannelMute.Left;
            }

            ProcessStartInfo processStartInfo = new ProcessStartInfo();
            processStartInfo.ErrorDialog = false;
            processStartInfo.RedirectStandardError = false;
            processStartInfo.UseShellExecute = true;
            processStartInfo.CreateNoWindow = false;
            processStartInfo.FileName = AudioDeviceManager.DmxExternalProvider;
            processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // Uses the AqmRecordArgument template with six values, the mute enum passed as its
            // integer, and no trace flag; the working directory is not set, and no priority or
            // exit events are configured.
            processStartInfo.Arguments = string.Format(CultureInfo.InvariantCulture, AudioDeviceManager.AqmRecordArgument, AudioDeviceManager.DmxPlayProcessPrefix + this.currentPlayChannel.ToString(), AudioDeviceManager.DmxPlayProcessPrefix, this.playbackDeviceList[(AudioDeviceManager.AudioDeviceChannel)playChannel].Identity.ToString(CultureInfo.InvariantCulture), sampleRate.ToString(CultureInfo.InvariantCulture), ((int)playChannnelMute).ToString(CultureInfo.InvariantCulture), refFile);
            this.playProcess = Process.Start(processStartInfo);
        }

        /// <summary>
        /// The create RecordProcess method.
        /// </summary>
        /// <param name="recordChannelLR">The record channelLR.</param>
        /// <param name="sampleRate">The sample rate.</param>
        /// <param name="recordChannel">The record channel.</param>
        /// <param name="degFile">The degraded file name.</param>
        private void CreateRecordProcess(string recordChannelLR, int sampleRate, int recordChannel, string degFile)
        {
            // Builds a launch like CreatePlayProcess, but from the record prefix, the record
            // device identity and the degraded file.
            ProcessStartInfo processStartInfo = new ProcessStartInfo();
            processStartInfo.ErrorDialog = false;
            processStartInfo.RedirectStandardError = false;
            processStartInfo.UseShellExecute = true;
            processStartInfo.CreateNoWindow = false;
            processStartInfo.FileName = AudioDeviceManager.DmxExternalProvider;
            processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // The process name pairs the record prefix with the current playback channel, not the
            // record channel.
            processStartInfo.Arguments = string.Format(CultureInfo.InvariantCulture, AudioDeviceManager.AqmRecordArgument, AudioDeviceManager.DmxRecordProcessPrefix + this.currentPlayChannel.ToString(), AudioDeviceManager.DmxRecordProcessPrefix, this.recordDeviceList[(AudioDeviceManager.AudioDeviceChannel)recordChannel].Identity.ToString(CultureInfo.InvariantCulture), sampleRate.ToString(CultureInfo.InvariantCulture), recordChannelLR, degFile);
            this.recordProcess = Process.Start(processStartInfo);
        }
        #endregion

        /// <summary>
        /// OnDMXBufferRefillProcess method.
        /// </summary>
        /// <param name="sender">An object.</param>
        /// <param name="e">The AudioStreamBufferRefillEventArgs object.</param>
        private void OnDMXBufferRefillProcess(object sender, BufferRefillEventArgs e)
        {
            // Returns at once outside a start and stop window.
            if (!this.open)
            {
                return;
            }

            lock (this.bufferRefillLock)
            {
                if ((e != null) && (e.Data != IntPtr.Zero))
                {
                    // A fresh zero-filled buffer of e.Size bytes is made for each callback.
                    byte[] data = new byte[e.Size];
                    if (this.streamReference != null)
                    {
                        // Read's count is not used, so after end of file or a short read the rest
                        // of the buffer stays zero and that silence is copied to the device. With
                        // no open stream, the device buffer is left untouched.
                        this.streamReference.Read(data, 0, e.Size);

                        // Pull back into unmanaged memory.
                        Marshal.Copy(
                            data,
                            0,
                            e.Data,
                            e.Size);
                    }
                }
            }
        }

        /// <summary>
        /// OnDMXBufferReadyProcess method.
        /// </summary>
        /// <param name="sender">An object.</param>
        /// <param name="e">The AudioStreamBufferReadyEventArgs object.</param>
        private void OnDMXBufferReadyProcess(object sender, BufferReadyEventArgs e)
        {
            // Same gate as the refill callback.
            if (!this.open)
            {
                return;
            }

            lock (this.bufferReadyLock)
            {
                if (this.streamDegraded != null)
                {
                    // Record channels 1 and 3 write the left data and the others write the right
                    // data. Only the first array of the list is written, and any further arrays
                    // are ignored. The choice follows the record channel number, not the side the
                    // recorder was started on.
                    if ((this.currentRecordChannel == AudioDeviceManager.AudioDeviceChannel.Channel1) || (this.currentRecordChannel == AudioDeviceManager.AudioDeviceChannel.Channel3))
                    {
                        if ((e != null) && (e.LeftData != null) && (e.LeftData.Count > 0) && (e.LeftData[0] != null) && (e.LeftData[0].Length > 0))
                        {
                            this.streamDegraded.Write(e.LeftData[0], 0, e.LeftData[0].Length);
                        }
                    }
                    else
                    {
                        if ((e != null) && (e.RightData != null) && (e.RightData.Count > 0) && (e.RightData[0] != null) && (e.RightData[0].Length > 0))
                        {
                            this.streamDegraded.Write(e.RightData[0], 0, e.RightData[0].Length);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// PollProcessIsRunning method.
        /// </summary>
        /// <param name="p">A Process object.</param>
        /// <param name="maxPollingTimeInSeconds">The max PollingTime In Seconds.</param>
        /// <returns>True when the process is still running.</returns>
        private bool PollProcessIsRunning(Process p, int maxPollingTimeInSeconds)
        {
            bool processResult = false;
            bool processRunning = true;
            try
            {
                Tracer.Write(
                    TraceCategory.Error,
                    TraceEventType.Error,
                    String.Format(CultureInfo.CurrentCulture, ExceptionTrace.POLLPROCESSRUNNING));
                // The seconds are converted to milliseconds, so 3 waits up to 3000 ms and 0
                // returns at once; a true result means the process has exited.
                processResult = p.WaitForExit(maxPollingTimeInSeconds * 1000);
                if (processResult)
                {
                    processRunning = false;
                    Tracer.Write(
                        TraceCategory.Error,
                        TraceEventType.Error,
                        String.Format(CultureInfo.CurrentCulture, ExceptionTrace.PROCESSEXITED));
                }
                else
                {
                    processRunning = true;
                    Tracer.Write(
                        TraceCategory.Error,
                        TraceEventType.Error,
                        String.Format(CultureInfo.CurrentCulture, ExceptionTrace.PROCESSNOTEXITED, maxPollingTimeInSeconds));
                }
            }
            catch
            {
                // Any exception while waiting is reported as still running, so the caller goes on
                // to kill the process.
                processRunning = true;
                return processRunning;
            }

            return processRunning;
        }

        /// <summary>
        /// KillProcess method.
        /// </summary>
        /// <param name="p">A Process object.</param>
        /// <returns>A boolean.</returns>
        private bool KillProcess(Process p)
        {
            bool processKilled = false;
            try
            {
                // Any exception from Kill is caught and reported as false instead of propagating.
                p.Kill();
                processKilled = true;
            }
            catch
            {
                processKilled = false;
            }

            return processKilled;
        }

        /// <summary>
        /// Dispose method - called when user calls the Dispose.
        /// </summary>
        /// <param name="disposing">When true dispose managed resources.</param>
        private void Disposed(bool disposing)
        {
            // The guard makes teardown run at most once.
            if (!this.disposed)
            {
                if (disposing)
                {
                    // HasExited is checked before each Kill so a process that already ended is not
                    // killed.
                    if ((this.playProcess != null) && !this.playProcess.HasExited)
                    {
                        this.playProcess.Kill();
                    }

                    if ((this.recordProcess != null) && !this.recordProcess.HasExited)
                    {
                        this.recordProcess.Kill();
                    }

                    // One-second wait after the kills, before the device lists, devices and files
                    // are released.
                    Thread.Sleep(1000);

                    // Dispose all the child classes
                    if (this.playbackDeviceList != null)
                    {
                        this.playbackDeviceList.Clear();
                        this.playbackDeviceList = null;
                    }

                    if (this.recordDeviceList != null)
                    {
                        this.recordDeviceList.Clear();
                        this.recordDeviceList = null;
                    }

                    if (this.stereoPlayer != null)
                    {
                        this.stereoPlayer.Dispose();
                        this.stereoPlayer = null;
                    }

                    if (this.stereoRecorder != null)
                    {
                        this.stereoRecorder.Dispose();
                        this.stereoRecorder = null;
                    }

                    // Dispose referenceSamples
                    if (this.referenceSamples != null)
                    {
                        foreach (KeyValuePair<string, int> kvp in this.referenceSamples)
                        {
                            // Every reference sample file listed as a key is deleted before the
                            // collection is cleared.
                            File.Delete(kvp.Key);
                        }

                        this.referenceSamples.Clear();
                        this.referenceSamples = null;
                    }

                    // Delete the recorded files
                    for (int i = 0; i < MaxChannel; i++)
                    {
                        // Recorded files for all four channels are deleted, each only if it
                        // exists.
                        if (File.Exists(this.recordChannel[i]))
                        {
                            File.Delete(this.recordChannel[i]);
                        }
                    }
                }
            }

            // Set even when disposing is false, so a later Dispose(true) releases nothing.
            this.disposed = true;
        }
    }
}
