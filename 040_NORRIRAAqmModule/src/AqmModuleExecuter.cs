/*
 * Command-line tool that either plays a raw 16-bit PCM file to an audio device or records from a
 * device into a PCM file. Start parses the arguments and dispatches to StartAudioPlayer or
 * StartAudioRecorder. Each of these opens fileStream, subscribes a buffer callback, opens the
 * device and then blocks on processCompleted with a timeout before closing everything. The player
 * callback feeds file bytes into device buffers and signals at end of file; the recorder callback
 * splits each interleaved stereo buffer and appends one channel to the file. When enabled, tracing
 * appends timestamped lines to a play or a record trace file.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Globalization;

using NORRIRA.AudioController;

namespace NORRIRA.AqmModule
{
    /// <summary>
    /// Provide 2 functions: play PCM sample(reference) and record to a PCM file.
    /// The parameters follow one leading argument:
    /// Play – play 16K pcm. 
    ///  * The parameters format is " play <audio device id> <sample rate> <volume> <path of 16k pcm> <enable trace> ", there is a space between every 2 parameters.
    ///  * e.g. play 0 16000 100 C:\REC\REF.PCM true
    /// Record – record to 16k pcm.
    ///  * The parameters format is " record <audio device id > <sample rate> <left or right> <path of 16k pcm> <enable trace> ", there is a space between every 2 parameters.
    ///  * e.g. record 0 16000 left C:\REC\DEG.PCM true
    /// </summary>
    public class AqmModuleExecuter : AudioCommon, IDisposable
    {
        /// <summary>
        /// Assigned to player.Volume before the device is opened; the recorder path does not use
        /// it.
        /// </summary>
        private int m_volume;

        // Process variable
        private AqmModuleRequest aqmModuleRequest;
        private int audioDeviceIdentity;
        /// <summary>
        /// Selects which half of each stereo buffer is written; any value other than "right" leaves
        /// the field at its default, Left (0).
        /// </summary>
        private AqmRecordChannel recordChannel;
        private string referenceSample;
        private string degradedSample;
        private int sampleRate;
        /// <summary>
        /// Opened by StartAudioPlayer or StartAudioRecorder, read or written by the buffer
        /// callbacks, and closed only after the wait on processCompleted ends.
        /// </summary>
        private FileStream fileStream;
        /// <summary>
        /// Created per run; the player callback sets it when the file is exhausted, which ends the
        /// WaitOne in StartAudioPlayer early.
        /// </summary>
        private ManualResetEvent processCompleted;
        /// <summary>
        /// Start reads index 1 as the command and indexes 2 to 6 as its operands; index 0 is not
        /// read.
        /// </summary>
        private string[] parameters;

        /// <summary>
        /// Serializes the buffer callbacks so that reads and writes on fileStream from successive
        /// device buffers do not interleave.
        /// </summary>
        private object objectLock = new object();
        private bool isDisposed = false; 
        private bool enableTrace = false;
        /// <summary>
        /// Chooses the trace file: true writes to the play trace, false to the record trace.
        /// </summary>
        private bool playTrace = false;

        public AqmModuleExecuter(string[] args)
        {
            parameters = args;
            enableTrace = false;            
        }

        public void Start()
        {
            if (parameters.Length >= 2)
            {
                switch (parameters[1])
                {
                    case "play":
                        aqmModuleRequest = AqmModuleRequest.Play;
                        // Convert.ToInt32 throws FormatException on non-numeric text, and Start
                        // does not catch it, so it reaches the catch in Main.
                        audioDeviceIdentity = Convert.ToInt32(parameters[2], CultureInfo.InvariantCulture);
                        sampleRate = Convert.ToInt32(parameters[3], CultureInfo.InvariantCulture);
                        m_volume = Convert.ToInt32(parameters[4], CultureInfo.InvariantCulture);
                        referenceSample = parameters[5];
                        // Convert.ToBoolean accepts "true" or "false" in any letter case and
                        // throws on other text.
                        enableTrace = Convert.ToBoolean(parameters[6]);
                        playTrace = true;
                        break;
                    case "record":
                        aqmModuleRequest = AqmModuleRequest.Record;
                        audioDeviceIdentity = Convert.ToInt32(parameters[2], CultureInfo.InvariantCulture);
                        sampleRate = Convert.ToInt32(parameters[3], CultureInfo.InvariantCulture);
                        // The comparison is exact and case-sensitive, so "Left" does not match
                        // here and the channel stays Left.
                        if (parameters[4] == "left")
                        {
                            recordChannel = AqmRecordChannel.Left;
                        }
                        else if (parameters[4] == "right")
                        {
                            recordChannel = AqmRecordChannel.Right;
                        }
                        degradedSample = parameters[5];
                        enableTrace = Convert.ToBoolean(parameters[6]);
                        playTrace = false;
                        break;
                    default:
                        aqmModuleRequest = AqmModuleRequest.Invalid;
                        break;
                }

                // Do the play or record
                switch (aqmModuleRequest)
                {
                    case AqmModuleRequest.Invalid:
                        break;
                    case AqmModuleRequest.Play:
                        this.StartAudioPlayer();
                        break;
                    case AqmModuleRequest.Record:
                        this.StartAudioRecorder();                        
                        break;
                    default:
                        break;
                }
            }
        }

        ~AqmModuleExecuter()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases only processCompleted; fileStream is closed by the play and record methods
        /// themselves, and the finalizer path merely marks the object disposed.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                if (disposing)
                {
                    if (processCompleted != null)
                    {
                        processCompleted.Dispose();
                        processCompleted = null;
                    }
                }
            }
            isDisposed = true;
        }

        #region Utilities

        /// <summary>
        /// Get the left and right channel's data.
        /// </summary>
        /// <param name="data">data</param>
        /// <param name="left">output of left channel</param>
        /// <param name="right">output of right channel</param>
        private static void GetLeftRightData(byte[] data, out byte[] left, out byte[] right)
        {
            // Treats data as interleaved 16-bit stereo: for 8 bytes, left receives bytes 0-1 and
            // 4-5, and right receives bytes 2-3 and 6-7.
            int indexLeft = 0;
            int indexRight = 0;

            bool isLeft = true;
            int dataLen = data.Length;

            left = new byte[dataLen / 2];
            right = new byte[dataLen / 2];

            for (int i = 0; i < dataLen; i = i + 2)
            {
                if (isLeft)
                {
                    Array.Copy(data, i, left, indexLeft, 2);
                    indexLeft = indexLeft + 2;
                    isLeft = false;
                }
                else
                {
                    Array.Copy(data, i, right, indexRight, 2);
                    indexRight = indexRight + 2;
                    isLeft = true;
                }
            }
        }

        private static int GetPCMLen(string pcmFile, int pcmSampleRate, int channel, out TimeSpan pcmLen)
        {
            int ret = -1;
            pcmLen = new TimeSpan();
            if (File.Exists(pcmFile))
            {
                FileStream file = File.Open(pcmFile, FileMode.Open, FileAccess.Read);
                if (file != null)
                {
                    long fileLength = file.Length;
                    // Seconds = bytes / (channels × 2) / sampleRate + 1; for example, 320000 bytes
                    // of 16000 Hz mono gives 160000 samples, 10 s, plus 1 = 11 s.
                    double lenDouble = (((double)1 / pcmSampleRate) * fileLength / (channel * 2)) + 1;
                    // convert to timespan
                    TimeSpan pcmLenFile = new TimeSpan((long)(lenDouble * Math.Pow(10, 7)));
                    pcmLen = pcmLenFile;
                    file.Close();
                    ret = 0;
                }
            }
            return ret;
        }

        #endregion

        #region buffer handling

        /// <summary>
        /// Recorder buffer ready
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void audioRecorder_OnBufferReady(object sender, BufferReadyEventArgs e)
        {
            lock (objectLock)
            {
                // Copies the device's unmanaged buffer into managed memory before it is split and
                // written.
                byte[] rawData = new byte[e.Size];
                Marshal.Copy(e.RawData, rawData, 0, e.Size);
                if (enableTrace)
                {
                    this.TracePlayRecordFromAQMModule(string.Format(CultureInfo.CurrentCulture,
                    "audioRecorder_OnBufferReady. Size: {0}.",
                    e.Size));
                }
                else
                {
                    Thread.Sleep(1);
                }

                byte[] left = null;
                byte[] right = null;

                AqmModuleExecuter.GetLeftRightData(rawData, out left, out right);
                
                // Only the chosen channel is written, so the file holds mono 16-bit PCM at half
                // the captured byte count.
                if(recordChannel == AqmRecordChannel.Left)
                {
                    fileStream.Write(left, 0, left.Length);
                }
                else if(recordChannel == AqmRecordChannel.Right)
                {
                    fileStream.Write(right, 0, right.Length);
                }
            }
        }

        /// <summary>
        /// Player buffer refill
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void audioPlayer_OnBufferRefill(object sender, BufferRefillEventArgs e)
        {
            lock (objectLock)
            {
                byte[] rawData = new byte[e.Size];
                // Marshal.Copy always copies the whole rawData, so when fewer bytes are read, the
                // rest of the device buffer is filled with zeros, which is silence.
                int readCount = fileStream.Read(rawData, 0, rawData.Length);
                Marshal.Copy(rawData, 0, e.Data, e.Size);
                // A read of zero bytes means the file is exhausted; the final refill is then all
                // silence and releases the wait.
                if (readCount <= 0)
                {
                    processCompleted.Set();
                }
            }
        }

        #endregion

        #region Perform play or record

        private void StartAudioPlayer()
        {
            using (DmxAudioPlayer player = new DmxAudioPlayer(audioDeviceIdentity))
            {
                TimeSpan pcmLen;
                // The return code is ignored; if the file is absent, pcmLen stays zero and the
                // wait below lasts only the extra second.
                AqmModuleExecuter.GetPCMLen(referenceSample, sampleRate, 1, out pcmLen);

                // One more second on top of GetPCMLen's second: the 320000-byte example waits at
                // most 12 s.
                pcmLen = pcmLen.Add(new TimeSpan(0, 0, 1));

                // do play
                this.TracePlayRecordFromAQMModule(string.Format(CultureInfo.CurrentCulture, "Before Module play. pcmLen={0}.", pcmLen));
                processCompleted = new ManualResetEvent(false);
                processCompleted.Reset();
                fileStream = File.Open(referenceSample, FileMode.Open);
                // The handler is attached before Open so that the first refill request already
                // finds the handler and an open fileStream.
                player.OnBufferRefill += new EventHandler<BufferRefillEventArgs>(audioPlayer_OnBufferRefill);
                player.Volume = this.m_volume;
                player.Open(audioDeviceIdentity, new WaveFormat(sampleRate, 16, 1), 1024, 3, null);

                // Wait for all data in buffer to be played
                if (processCompleted.WaitOne(pcmLen))
                {
                    this.TracePlayRecordFromAQMModule(string.Format(CultureInfo.CurrentCulture, "Play Process completed."));
                }
                else
                {
                    this.TracePlayRecordFromAQMModule(string.Format(CultureInfo.CurrentCulture, "Play Process timeout."));
                }

                // cleanup
                player.Close();
                fileStream.Close();

                this.TracePlayRecordFromAQMModule(string.Format(CultureInfo.CurrentCulture, "After Module play."));
            }
        }

        private void StartAudioRecorder()
        {
            using (DmxAudioRecorder recorder = new DmxAudioRecorder())
            {
                // do record   
                this.TracePlayRecordFromAQMModule(string.Format(CultureInfo.CurrentCulture, "Before Module record."));
                processCompleted = new ManualResetEvent(false);
                processCompleted.Reset();
                // FileMode.Create truncates any existing file at degradedSample.
                fileStream = File.Open(degradedSample, FileMode.Create, FileAccess.ReadWrite);
                recorder.OnBufferReady += new EventHandler<BufferReadyEventArgs>(audioRecorder_OnBufferReady);                
                // Captured as two channels; audioRecorder_OnBufferReady keeps only one, so at
                // 16000 Hz the file grows by about 32000 bytes per second over the 20000 ms wait.
                recorder.Open(audioDeviceIdentity, new WaveFormat(sampleRate, 16, 2), 1024, 3, null);

                // Record until the wait times out
                if (processCompleted.WaitOne(20000))
                {
                    this.TracePlayRecordFromAQMModule(string.Format(CultureInfo.CurrentCulture, "Record Process completed."));
                }
                else
                {
                    this.TracePlayRecordFromAQMModule(string.Format(CultureInfo.CurrentCulture, "Record Process timeout."));
                }

                // cleanup
                recorder.Close();
                fileStream.Close();

                this.TracePlayRecordFromAQMModule(string.Format(CultureInfo.CurrentCulture, "After Module record."));
            }
        }

        #endregion

        #region For trace

        private void TracePlayRecordFromAQMModule(string trace)
        {
            if (enableTrace)
            {
                if (playTrace)
                {
                    // The second StreamWriter argument appends, so traces from successive runs
                    // accumulate in the same file.
                    using (StreamWriter writer = new StreamWriter("C:\\AQMModulePlayTrace.txt", true))
                    {
                        DateTime now = DateTime.Now;
                        // The default DateTime text has no milliseconds, so now.Millisecond is
                        // appended after a dot.
                        writer.WriteLine(string.Format(CultureInfo.CurrentCulture, "{0}.{1} {2}", now, now.Millisecond, trace));
                    }
                }
                else
                {
                    using (StreamWriter writer = new StreamWriter("C:\\AQMModuleRecordTrace.txt", true))
                    {
                        DateTime now = DateTime.Now;
                        writer.WriteLine(string.Format(CultureInfo.CurrentCulture, "{0}.{1} {2}", now, now.Millisecond, trace));
                    }
                }
            }
            else
            {
                Thread.Sleep(1);
            }
        }

        #endregion

        #region Helper classes

        /// <summary>
        /// Invalid (0) is assigned for any unrecognized command, and Start then does nothing.
        /// </summary>
        private enum AqmModuleRequest
        {
            Invalid = 0,
            Play,
            Record
        }

        private enum AqmRecordChannel
        {
            Left = 0,
            Right
        }

        #endregion
    }
}
