/*
 * Runs a repeating play-and-record loop against a reference WAV and scores each recording with
 * PESQ. The constructor derives all timing from the reference length, prepares the file to play
 * (optionally padded with silence) and initialises AsyncPesq; StartTrigger then arms a one-shot
 * play timer and a periodic record timer. Each record tick starts a recording plus a one-shot
 * timer that stops it and queues the PESQ evaluation. The asynchronous PESQ callback builds a
 * VoiceEvalResult, may shift the record timer's phase, and reports through DoCallBack. StopRecPlay
 * tears the timers down and reports a recording still in progress as a GeneralError result.
 */
using System;
using System.IO;
using System.Threading;
using Ascom.PesqWrapper;
using AudioUtils;
using qvSipCommon;
namespace qvSipVoiceEvaluator
{
    public class PesqEvaluator : IVoiceEvaluator
    {
        private readonly string fReferenceWavFileName;
        private readonly string fWavWriteDir;
        private readonly int fPauseSamples;
        private readonly int fReferenceSamples;
        private readonly long fSampleTimeMs;
        private readonly int fStreamRecordTime;
        private readonly int fStreamStartRecordInterval;
        private readonly string fStreamPlayFile;
        private readonly bool fDoRecAndEval;
        private DateTime fStartRecordingTs;
        private uint fStreamRecordCounter;
        private uint fPlayRecDelay;
        private Timer fPlayTimer;
        private Timer fRecordTimer;
        private Timer fEvalTimer;
        private readonly IRecPlayControl fRecPlayControl;
        private AsyncPesq fAsyncPesq;
        private string fCurrentRecordFile = string.Empty;
        public PesqEvaluator(IRecPlayControl recPlayControl, string referenceWavFileName, string wavWriteDir, eWavPlayMode wavPlayMode, bool doRecAndEval, uint playRecDelay, ThreadPriority evalThreadPriority)
        {
            if (recPlayControl == null)
                throw new ArgumentNullException("recPlayControl");
            if (string.IsNullOrEmpty(referenceWavFileName))
                throw new ArgumentNullException("referenceWavFileName");
            if (string.IsNullOrEmpty(wavWriteDir))
                throw new ArgumentNullException("wavWriteDir");
            if (!File.Exists(referenceWavFileName))
                throw new ArgumentException(string.Concat(referenceWavFileName, " does not exist!"), "referenceWavFileName");
            // Converts the delay from seconds to milliseconds, capped at 30 s: 5 gives 5000,
            // anything above 30 gives 30000.
            fPlayRecDelay = playRecDelay > 30 ? 30000 : playRecDelay * 1000;
            fDoRecAndEval = doRecAndEval;
            fRecPlayControl = recPlayControl;
            fReferenceWavFileName = referenceWavFileName;
            fWavWriteDir = wavWriteDir;
            if (!Directory.Exists(fWavWriteDir))
                Directory.CreateDirectory(fWavWriteDir);

            var refWavFile = new WaveFile();
            refWavFile.Read(fReferenceWavFileName);
            fReferenceSamples = refWavFile.Data.NumSamples;
            // The pause has the same sample count as the reference, so any padded play file adds
            // silence as long as the reference.
            fPauseSamples = refWavFile.Data.NumSamples;
            // Reference duration in whole milliseconds, truncated by integer division; e.g. 128000
            // samples at 16000 per second give 8000 ms, so each recording lasts 8050 ms and a new
            // one starts every 16000 ms.
            fSampleTimeMs = (refWavFile.Data.NumSamples * 1000) / refWavFile.Format.SamplesPerSec;
            fStreamRecordTime = (int)fSampleTimeMs + 50;
            fStreamStartRecordInterval = (2 * (int)fSampleTimeMs);
            WaveFile pauseWavFile = null;
            fStreamPlayFile = referenceWavFileName;
            // In Reference mode pauseWavFile stays null and fStreamPlayFile stays the reference
            // itself, so nothing is written.
            switch (wavPlayMode)
            {
                case eWavPlayMode.InsertPauseAtStart:
                    pauseWavFile = refWavFile.InsertSilence(0, fPauseSamples);
                    // The name encodes mode and pause length padded to six digits (8000 samples
                    // give "PS008000"), so instances with the same reference and mode share one
                    // generated file.
                    fStreamPlayFile = Path.Combine(fWavWriteDir, string.Format("{0}PS{1}.wav",
                        Path.GetFileNameWithoutExtension(referenceWavFileName), fPauseSamples.ToString("D6")));
                    break;
                case eWavPlayMode.InsertPauseAtEnd:
                    pauseWavFile = refWavFile.InsertSilence(int.MaxValue, fPauseSamples);
                    fStreamPlayFile = Path.Combine(fWavWriteDir, string.Format("{0}PE{1}.wav",
                        Path.GetFileNameWithoutExtension(referenceWavFileName), fPauseSamples.ToString("D6")));
                    break;
            }

            // An existing file with that name is reused as is and never rewritten.
            if (pauseWavFile != null && !File.Exists(fStreamPlayFile))
            {
                try
                {
                    using (System.IO.Stream outStream = new FileStream(fStreamPlayFile, FileMode.Create))
                        pauseWavFile.WriteTo(outStream);
                }
                catch (System.Exception)
                {
                    // do not throw if file already exists
                    if (!File.Exists(fStreamPlayFile))
                        throw;
                }
            }

            // If Init fails, fAsyncPesq stays null: recordings are still made on schedule but
            // never evaluated, so no PESQ results are reported.
            if (fDoRecAndEval)
            {
                fAsyncPesq = new AsyncPesq();
                fAsyncPesq.EvalThreadPriority = evalThreadPriority;
                ePesqRetVal retVal = fAsyncPesq.Init(fReferenceWavFileName);
                if (retVal == ePesqRetVal.Success)
                    fAsyncPesq.CallBack += asyncPesq_CallBack;
                else
                {
                    Log(string.Concat("AsyncPesq.Init failed: ", retVal));
                    fAsyncPesq = null;
                }
            }
        }
        public void StartTrigger(bool startsWithRecording, bool playWavFile)
        {
            // Every delay includes the configured play/record delay. Example with an 8000 ms
            // reference and no extra delay: starting with recording records at 10 ms and plays at
            // 8000 ms; otherwise playing starts at 80 ms and the first recording at 8050 ms, one
            // recording length later.
            long startPlayDelay = 80 + fPlayRecDelay; // StartWithPlayDelay
            long startRecDelay = 10 + fPlayRecDelay;  // StartWithRecDelay
            // Resets any previous cycle first, including the record counter, so old timers are
            // disposed instead of being overwritten while still running.
            StopRecPlay();
            if (fDoRecAndEval)
            {
                if (startsWithRecording)
                {
                    // The record timer repeats every fStreamStartRecordInterval, whereas the play
                    // timer fires once because StartPlaying is asked to loop the file.
                    fRecordTimer = new Timer(timer_RecordStart, null, startRecDelay, fStreamStartRecordInterval);
                    Log(string.Concat("StartTrigger: starts with recording; Delay[ms]: ", startRecDelay));
                }
                else
                {
                    fRecordTimer = new Timer(timer_RecordStart, null, fStreamRecordTime + fPlayRecDelay, fStreamStartRecordInterval);
                    Log(string.Concat("StartTrigger: wait for recording; Delay[ms]: ", fStreamRecordTime + fPlayRecDelay));
                }
            }
            if (playWavFile)
            {
                if (startsWithRecording)
                {
                    fPlayTimer = new Timer(timer_PlayStart, null, fSampleTimeMs + fPlayRecDelay, Timeout.Infinite);
                    Log(string.Concat("StartTrigger: wait for playing; Delay[ms]: ", fSampleTimeMs + fPlayRecDelay));
                }
                else
                {
                    fPlayTimer = new Timer(timer_PlayStart, null, startPlayDelay, Timeout.Infinite);
                    Log(string.Concat("StartTrigger: starts with playing; Delay[ms]: ", startPlayDelay));
                }
            }
        }
        public void StopRecPlay()
        {
            Log("StopRecPlay");
            // StopPlaying is only sent when a play timer exists, that is when the last
            // StartTrigger requested playback.
            if (fPlayTimer != null)
            {
                fRecPlayControl.StopPlaying();
                fPlayTimer.Dispose();
                fPlayTimer = null;
            }
            if (fRecordTimer != null)
            {
                fRecordTimer.Dispose();
                fRecordTimer = null;
            }
            // fEvalTimer is set only between a record start and its end tick, so this branch means
            // a recording is in progress: it is stopped and reported as GeneralError with score
            // -99, counter 0 and the partial file's path.
            if (fEvalTimer != null)
            {
                fEvalTimer.Dispose();
                fEvalTimer = null;
                fRecPlayControl.StopRecording(fStreamRecordCounter);
                string voiceEvalFullName = Path.GetFullPath(fCurrentRecordFile);
                var voEvResult = new VoiceEvalResult(eLink.DL, eResultCode.GeneralError, 0.0f, eMosAlgo.P862, 1.0f, -99.0f, 0, 0, voiceEvalFullName);
                fCurrentRecordFile = string.Empty;
                DoCallBack(voEvResult);
            }
            // Record numbering restarts at 1 on the next cycle.
            fStreamRecordCounter = 0;
        }
        #region IVoiceEvaluator --
        public event VoiceEvalCallBack VoiceEvalResult;
        #endregion

        private void Log(string msg)
        {
            fRecPlayControl.Log(msg);
        }

        /// <summary>
        /// Both the abort path in StopRecPlay and the PESQ callback report through here, so an
        /// override sees every result before subscribers do.
        /// </summary>
        internal virtual void DoCallBack(VoiceEvalResult result)
        {
            if (VoiceEvalResult != null)
                VoiceEvalResult(result);
        }
        private void timer_PlayStart(object obj)
        {
            string errMsg;
            if (fRecPlayControl.StartPlaying(fStreamPlayFile, true, out errMsg))
                Log("PlayStart: play " + fStreamPlayFile);
            else
                Log("PlayStart: failed to play " + fStreamPlayFile + " errMsg: " + errMsg);
        }
        private void timer_RecordStart(object obj)
        {
            // Runs on a timer thread once per record interval. The name is the upper-cased
            // timestamp (month as an abbreviation), "-VoIP-", the user id and the counter padded
            // to two digits, e.g. counter 3 ends in "_03".
            fStreamRecordCounter++;
            fStartRecordingTs = DateTime.Now;
            fCurrentRecordFile = string.Format("{0}-VoIP-{1}_{2}.wav", fStartRecordingTs.ToString("yyyyMMMdd-HHmmss").ToUpper(),
                fRecPlayControl.UserId, fStreamRecordCounter.ToString("D2"));
            fCurrentRecordFile = Path.Combine(fWavWriteDir, fCurrentRecordFile);
            // The one-shot end timer is created before recording starts; its presence is what
            // StopRecPlay uses to detect a recording in progress.
            fEvalTimer = new Timer(timer_RecordEnd, null, fStreamRecordTime, Timeout.Infinite);
            fRecPlayControl.StartRecording(fCurrentRecordFile, fStreamRecordCounter);
            Log("RecordStart: record file " + fCurrentRecordFile);
        }
        private void timer_RecordEnd(object obj)
        {
            Log("RecordEnd");
            // The null check covers StopRecPlay having already disposed and cleared the timer.
            if (fEvalTimer != null)
            {
                fEvalTimer.Dispose();
                fEvalTimer = null;
            }
            fRecPlayControl.StopRecording(fStreamRecordCounter);
            if (fAsyncPesq != null)
            {
                // Waits 100 ms after stopping, then queues evaluation with the reference sample
                // count; the result arrives later in asyncPesq_CallBack.
                Thread.Sleep(100);
                Log("RecordEnd: start eval PESQ");
                fAsyncPesq.EvalPesq(DateTime.Now, fCurrentRecordFile, fReferenceSamples);
            }
        }
        private void asyncPesq_CallBack(object evalTs, ePesqRetVal status, PesqResult result)
        {
            Log(string.Concat("PESQ result callback status: ", status));
            // Non-success statuses are only logged, so that recording gets no result. Clearing
            // fCurrentRecordFile makes any further callback for the same recording a no-op.
            if (status == ePesqRetVal.Success && !string.IsNullOrEmpty(fCurrentRecordFile))
            {
                string voiceEvalFullName = Path.GetFullPath(fCurrentRecordFile);
                fCurrentRecordFile = string.Empty;
                VoiceEvalResult voEvResult = new VoiceEvalResult(eLink.DL, eResultCode.GeneralError, result.Gain,
                    eMosAlgo.P862, result.PesqLq, result.PesqScore, result.Delay, fStreamRecordCounter, voiceEvalFullName);
                // The result starts as GeneralError; a score above 1.0 with gain above -100 makes
                // it Okay, anything else becomes Silence.
                if (result.PesqScore > 1.0f && result.Gain > -100.0f)
                {
                    voEvResult.ResultCode = eResultCode.Okay;
                    // A delay outside -80..1000 re-phases the record timer. Example: interval
                    // 16000 and Delay 1600 give 16000 + 100 = 16100 ms; if 9000 ms have passed
                    // since this recording began, the next recording starts in 7100 - 20 = 7080
                    // ms, then the normal interval resumes.
                    if (result.Delay < -80 || result.Delay > 1000)
                    {
                        var currentRecDateTime = new TimeSpan(0, 0, 0, 0, fStreamStartRecordInterval + (result.Delay / 16)) - (DateTime.Now - fStartRecordingTs);
                        var corrRecordTime = (int)currentRecDateTime.TotalMilliseconds - 20;
                        // A local copy is taken because StopRecPlay may clear or dispose
                        // fRecordTimer meanwhile; Change on a disposed timer throws
                        // ObjectDisposedException, which is ignored.
                        Timer recordTimer = fRecordTimer;
                        // Corrections of 50 ms or less are skipped.
                        if (corrRecordTime > 50 && recordTimer != null)
                        {
                            try
                            {
                                recordTimer.Change(corrRecordTime, fStreamStartRecordInterval);
                                Log(string.Concat("Startrecording correction [ms]: ", corrRecordTime));
                            }
                            catch (ObjectDisposedException)
                            {
                            }
                        }
                    }
                }
                else
                    voEvResult.ResultCode = eResultCode.Silence;

                DoCallBack(voEvResult);
            }
        }

        #region IDisposable --
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        private bool _disposed = false;
        /// <summary>
        /// Only the explicit Dispose path stops the timers and releases AsyncPesq; the finalizer
        /// path just marks the object disposed.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (_disposed) return;
            if (disposing)
            {
                StopRecPlay();
                if (fAsyncPesq != null)
                {
                    fAsyncPesq.DeInit();
                    fAsyncPesq.Dispose();
                    fAsyncPesq = null;
                }
            }
            _disposed = true;
        }
        ~PesqEvaluator()
        {
            Dispose(false);
        }
        #endregion
    }
}
