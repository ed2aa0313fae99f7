/*
 * Keeps the file names for a four-channel audio device's playback and recording; the actual
 * playing, recording and device setup are left to derived classes through the abstract members.
 * The constructor fixes one recording file path per channel from the chosen stereo pair and a base
 * sample name. LoadSample copies reference files into the temp folder under per-load names and
 * maps each copy to its sample rate. SetRecordFileName must name a channel's destination before
 * ReadRecordFile replaces that file with the channel's recording.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

namespace NORRIRA.AudioController
{
    public abstract class AudioDeviceManager : IDisposable
    {
        /// <summary>
        /// Values 1 to 4 follow the same 1-based channel numbering that SetRecordFileName and
        /// ReadRecordFile take.
        /// </summary>
        internal enum AudioDeviceChannel
        {
            Channel1 = 1,
            Channel2 = 2,
            Channel3 = 3,
            Channel4 = 4,
        }

        public abstract int StartPlayRecord(int playIndex, int playChannel, int recordChannel);
        public abstract int StopPlayRecord(int playChannel, int recordChannel);

        protected abstract int InitAllAudioPlayer();
        protected abstract int InitAllAudioRecorder();
        protected abstract int InitAudioPlayer();
        protected abstract int InitAudioRecorder();

        private bool _externalProcess;
        private string _enableAQMModuleTrace;
        private Dictionary<string, int> _referenceSamples;
        private string[] _recordChannel;
        private string[] _userRecordChannel;
        private string _playSample;

        private const string TempPath = @"C:\Temp\";
        private const int MaxChannel = 4;

        // The external player and recorder: the AQM module, started with its command line
        // "<process name> play|record <device> <rate> <volume>|left|right <file> <trace>".
        internal const string DmxExternalProvider = "NORRIRA.AqmModule.exe";
        /// <summary>
        /// Seven placeholders for a play command against six for a record command, so callers must
        /// pass one more argument when formatting play.
        /// </summary>
        internal const string AqmPlayArgument = "{0} {1} {2} {3} {4} {5} {6}";
        internal const string AqmRecordArgument = "{0} {1} {2} {3} {4} {5}";
        internal const string DmxPlayProcessPrefix = "play";
        internal const string DmxRecordProcessPrefix = "record";
        internal const string DmxLeftChannel = "left";
        internal const string DmxRightChannel = "right";
        // Names of the stereo pairs 1/2 and 3/4 of a four-channel device.
        internal const string DmxPlayChannel1Keyword = "1/2";
        internal const string DmxPlayChannel2Keyword = "3/4";

        /// <summary>
        /// Runs the overridable Dispose(true) and then stops the finalizer, so derived classes
        /// release their devices only by overriding Dispose(bool).
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Holds nothing to release at this level; derived classes override it for their own
        /// resources.
        /// </summary>
        public virtual void Dispose(bool disposing)
        {
            
        }

        public AudioDeviceManager(AudioDeviceStereoChannel channel, string recordSample, string playSample)
        {
            PlaySample = playSample;
            enableAQMModuleTrace = string.Empty;

            if (File.Exists(@"C:\Temp\AQM-Traces\DebugTrace.txt"))
            {
                enableAQMModuleTrace = "";
            }

            // One slot per channel; channels outside the chosen stereo pair keep string.Empty
            // instead of a path.
            recordChannel = new string[MaxChannel];

            string aqmRecord1;

            if (Path.GetTempPath().Contains(""))
                aqmRecord1 = TempPath;
            else
                aqmRecord1 = Path.GetTempPath();

            if (!Directory.Exists(aqmRecord1))
                Directory.CreateDirectory(aqmRecord1);

            // Each path is "<folder><recordSample>_CH<n>.wav", for example recordSample "rec" with
            // Stereo1 gives "rec_CH1.wav" in slot 0 and "rec_CH2.wav" in slot 1.
            switch (channel)
            {
                case AudioDeviceStereoChannel.Stereo1:
                    recordChannel[0] = string.Format(CultureInfo.InvariantCulture, "{0}{1}_CH{2}.wav",
                        aqmRecord1, recordSample, "1");
                    recordChannel[1] = string.Format(CultureInfo.InvariantCulture, "{0}{1}_CH{2}.wav",
                        aqmRecord1, recordSample, "2");
                    recordChannel[2] = string.Empty;
                    recordChannel[3] = string.Empty;
                    break;
                case AudioDeviceStereoChannel.Stereo2:
                    recordChannel[0] = string.Empty;
                    recordChannel[1] = string.Empty;
                    recordChannel[2] = string.Format(CultureInfo.InvariantCulture, "{0}{1}_CH{2}.wav",
                        aqmRecord1, recordSample, MaxChannel - 2);
                    recordChannel[3] = string.Format(CultureInfo.InvariantCulture, "{0}{1}_CH{2}.wav",
                        aqmRecord1, recordSample, MaxChannel - 1);
                    break;
                default:
                    recordChannel[0] = String.Format(CultureInfo.InvariantCulture, "{0}{1}_CH{2}.wav",
                        aqmRecord1, recordSample, "1");
                    recordChannel[1] = String.Format(CultureInfo.InvariantCulture, "{0}{1}_CH{2}.wav",
                        aqmRecord1, recordSample, "2");
                    recordChannel[2] = String.Format(CultureInfo.InvariantCulture, "{0}{1}_CH{2}.wav",
                        aqmRecord1, recordSample, MaxChannel - 2);
                    recordChannel[3] = String.Format(CultureInfo.InvariantCulture, "{0}{1}_CH{2}.wav",
                        aqmRecord1, recordSample, MaxChannel - 1);
                    break;
            }
            // Starts with every slot null; SetRecordFileName fills a slot per channel.
            userRecordChannel = new string[MaxChannel];
        }

        /// <summary>
        /// Returns the sum of the two derived-class result codes, so any non-zero total means at
        /// least one of them did not return zero.
        /// </summary>
        public int InitAll()
        {
            return InitAllAudioPlayer() + InitAllAudioRecorder();
        }

        public int Init()
        {
            return InitAudioPlayer() + InitAudioRecorder();
        }

        /// <summary>
        /// The dictionary is created on first use, so loaded samples build up across calls for the
        /// life of this object.
        /// </summary>
        public void LoadSample(string fileName, int rate)
        {
            if (referenceSamples == null)
                referenceSamples = new Dictionary<string, int>();

            string input;

            if (Path.GetTempPath().Contains(""))
                input = TempPath;
            else
                input = Path.GetTempPath();

            // The current count makes each load's name distinct, for example PlaySample "ref"
            // loaded a second time on managed thread 7 becomes "ref_1_7.wav"; the thread id keeps
            // names apart between threads.
            var newPlaySample = string.Format(CultureInfo.InvariantCulture, @"{0}{1}_{2}_{3}.wav", input, PlaySample,
                    referenceSamples.Count.ToString(CultureInfo.InvariantCulture),
                    Thread.CurrentThread.ManagedThreadId.ToString(CultureInfo.InvariantCulture));

            // Overwrites an existing copy of the same name, and the copy, not the caller's file,
            // is what gets recorded as the key.
            File.Copy(fileName, newPlaySample, true);
            referenceSamples.Add(newPlaySample, rate);
            return;
        }

        protected Dictionary<string, int> referenceSamples
        {
            get { return _referenceSamples; }
            set { _referenceSamples = value; }
        }

        /// <summary>
        /// Set and Get record 
        /// </summary>
        protected string[] recordChannel
        {
            get { return _recordChannel; }
            set { _recordChannel = value; }
        }

        protected string[] userRecordChannel
        {
            get { return _userRecordChannel; }
            set { _userRecordChannel = value; }
        }

        public bool ExternalProcess
        {
            get { return _externalProcess; }
            set { _externalProcess = value; }
        }

        public string enableAQMModuleTrace
        {
            get { return _enableAQMModuleTrace; }
            set { _enableAQMModuleTrace = value; }
        }

        /// <summary>
        /// Maps channel 1 to 4 onto slots 0 to 3 and returns 0; channel 0, a negative channel or
        /// channel 5 and above returns -1 and changes nothing.
        /// </summary>
        public int SetRecordFileName(int channel, string fileName)
        {
            int res = -1;

            if (channel > 0)
            {
                var indexChannel = channel - 1;
                if (indexChannel < MaxChannel)
                {
                    userRecordChannel[indexChannel] = fileName;
                    res = 0;
                }
            }
            return res;
        }

        /// <summary>
        /// Uses the same 1 to 4 channel check and return codes as SetRecordFileName, and expects a
        /// destination to have been set for the channel before the call.
        /// </summary>
        public int ReadRecordFile(int channel)
        {
            var res = -1;

            if (channel > 0)
            {
                var indexChannel = channel - 1;
                if (indexChannel < MaxChannel)
                {
                    // Any earlier file at the destination is removed first, so the copy below
                    // writes a fresh file.
                    if (File.Exists(userRecordChannel[indexChannel]))
                        File.Delete(userRecordChannel[indexChannel]);

                    SecureFile.Copy(recordChannel[indexChannel], userRecordChannel[indexChannel]);
                    res = 0;
                }
            }
            return res;
        }

        /// <summary>
        /// Set only by the constructor; LoadSample uses it as the base of each copied sample's
        /// name.
        /// </summary>
        private string PlaySample
        {
            get { return _playSample; }
            set { _playSample = value; }
        }
    }
}
