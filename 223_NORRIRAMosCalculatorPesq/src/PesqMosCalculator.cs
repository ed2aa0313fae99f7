/*
 * Scores a degraded recording against one reference file with PESQ and turns the plugin result
 * into a calculation error, a delay and an optional speech path delay. OnInitialize reads the
 * reference once, stores its leading silence, trailing silence, length and sample rate, and
 * registers it under index 0 of a PesqManager; OnDoWork relies on those fields, so initialization
 * has to succeed first. OnDoWork checks the degraded file in a fixed order, stops at the first
 * failure, and always leaves a PesqCompletedEventArgs in the result; OnCompleted clamps the MOS
 * and raises CalculationCompleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.MosCalculator.Common;
using NORRIRA.MosCalculator.Common.AlgorithmSpecific.Pesq;

namespace NORRIRA.MosCalculator.Pesq
{
    public class PesqMosCalculator : BaseMosCalculator
    {
        /// <summary>
        /// Pairs are (degraded rate, reference rate); when the rates differ, only a 44100 Hz
        /// recording against a 16000 Hz reference is accepted.
        /// </summary>
        private static readonly HashSet<Tuple<int, int>> SupportedSampleRateConversions = new HashSet<Tuple<int, int>> { Tuple.Create(44100, 16000) };

        /// <summary>
        /// Starts as an empty handler so OnCompleted can invoke it without a null check even when
        /// nobody has subscribed.
        /// </summary>
        private event EventHandler<CalculationCompletedEventArgs> completedEventHandler = (s, e) => { };
        private PesqManager pesqManager = null;

        /// <summary>
        /// Set in OnInitialize from the reference: the silence before the first sound and after the
        /// last, in milliseconds, which bound how far the measured delay may go.
        /// </summary>
        private int audioStartInMS;
        private int audioMSFromEnd;
        private int referenceLengthInMs;
        private int referenceSampleRate;

        public PesqMosCalculator()
            : base(MosAlgorithm.Pesq)
        {
        }

        public override event EventHandler<CalculationCompletedEventArgs> CalculationCompleted
        {
            add
            {
                this.completedEventHandler += value;
            }
            remove
            {
                this.completedEventHandler -= value;
            }
        }

        protected override bool OnInitialize()
        {
            WaveReader reader = null;
            try
            {
                // The stream is closed as soon as the reader is built, so WaveReader must read all
                // the data in its constructor; any failure here is reported as a reference load
                // error.
                using (var fileStream = System.IO.File.Open(this.ReferenceFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    reader = new WaveReader(fileStream);
                }
            }
            catch
            {
                this.LastError = MosCalculatorError.PesqReferenceLoadError;
                return false;
            }

            // Only the first channel is used; samples become floats for the silence detection in
            // SoundUtility.
            float[] reference = Array.ConvertAll<int, float>(reader.Data[0], Convert.ToSingle);

            int startInSample = SoundUtility.GetStartSample(reference);
            int samplesFromEnd = SoundUtility.GetSamplesFromEnd(reference);

            // Sample counts become milliseconds by integer division, e.g. 8000 samples at 16000 Hz
            // give 500 ms, and 80000 frames at 16000 Hz give a 5000 ms reference.
            this.audioStartInMS = startInSample * 1000 / reader.SampleRate;
            this.audioMSFromEnd = samplesFromEnd * 1000 / reader.SampleRate;
            this.referenceLengthInMs = 1000 * reader.Frames / reader.SampleRate;
            this.referenceSampleRate = reader.SampleRate;

            this.pesqManager = new PesqManager();

            // The reference goes under index 0, the only index OnDoWork reads; a false return
            // covers both preprocessing failures and exceptions.
            bool ret = this.pesqManager.AddReference(0, this.referenceSampleRate, this.ReferenceFile);
            if (!ret)
            {
                this.LastError = MosCalculatorError.PesqProcessReferenceError;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks run in order: file load, sample rate, silence, length, plugin call, plugin
        /// condition, delay bounds, silence share and MOS validity; an early failure sets e.Result
        /// with its error and returns, leaving Delay at 0 and SpeechPathDelay null.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            var arguments = (MosArguments)e.Argument;
            var args = new PesqCompletedEventArgs();

            args.Filename = arguments.Filename;
            args.Algorithm = this.MosAlgorithm;
            args.CalculationError = CalculationError.NoError;
            args.Delay = 0;
            args.SpeechPathDelay = null;

            WaveReader reader = null;
            try
            {
                using (var fileStream = System.IO.File.Open(args.Filename, System.IO.FileMode.Open))
                {
                    reader = new WaveReader(fileStream);
                }
            }
            catch
            {
                Tracer.Write(TraceCategory.PesqMosCalculator, TraceEventType.Error, "Unable to open file {0}.",args.Filename);
                args.CalculationError = CalculationError.DegradedFileLoadError;
                e.Result = args;
                return;
            }

            // Different rates pass only if the pair is in SupportedSampleRateConversions; the
            // recording's own length is still measured at its own rate.
            if (this.referenceSampleRate != reader.SampleRate)
            {
                if (!SupportedSampleRateConversions.Contains(Tuple.Create(reader.SampleRate, this.referenceSampleRate)))
                {
                    Tracer.Write(TraceCategory.PesqMosCalculator, TraceEventType.Error, "Unsupported conversion base on sample rate.");
                    args.CalculationError = CalculationError.ReferenceAndDegradedRecordingHasDifferentSampleRate;
                    e.Result = args;
                    return;
                }
            }


            int durationInMs = 1000 * reader.Frames / reader.SampleRate;

            float[] recording = Array.ConvertAll<int, float>(reader.Data[0], Convert.ToSingle);

            // Item1 flags a silent recording and Item2 is the measured volume, which is reported
            // on args even when the check fails.
            var volumeResult = SoundUtility.DetectSilentRecording(recording, reader.SampleRate, durationInMs, this.referenceLengthInMs);
            bool isSilentRecording = volumeResult.Item1;
            args.Volume = volumeResult.Item2;
            if (isSilentRecording)
            {
                Tracer.Write(TraceCategory.PesqMosCalculator, TraceEventType.Verbose, "Detect silent recording. Volume: {0}.", args.Volume);
                args.CalculationError = CalculationError.SilentRecording;
                e.Result = args;
                return;
            }
            else
            {
                Tracer.Write(TraceCategory.PesqMosCalculator, TraceEventType.Verbose, "Not silent recording. Volume: {0}.", args.Volume);
            }


            // The recording must hold the whole reference plus the preguard, e.g. a 5000 ms
            // reference with a 500 ms preguard needs at least 5500 ms.
            if (durationInMs < this.referenceLengthInMs + arguments.Preguard)
            {
                Tracer.Write(TraceCategory.PesqMosCalculator, TraceEventType.Warning, "Degraded audio is too short.");
                args.CalculationError = CalculationError.DegradedAudioTooShort;
                e.Result = args;
                return;
            }

            // Milliseconds left after the reference and the preguard, e.g. 7000 - 5000 - 500 =
            // 1500 ms, which bounds the allowed positive delay.
            int audioPostInMs = durationInMs - this.referenceLengthInMs - arguments.Preguard;

            PesqErrorInfo info; 
            try
            {
                // The plugin reads the degraded file by path, apart from the reader above; any
                // exception is mapped to AlgorithmPluginError.
                info = this.pesqManager.CalculatePesq(0, args.Filename);
                args.ResultStruct = info;
            }
            catch
            {
                Tracer.Write(TraceCategory.PesqMosCalculator, TraceEventType.Error, "Plugin exception handled.");
                args.CalculationError = CalculationError.AlgorithmPluginError;
                e.Result = args;
                return;
            }

            // A negative condition number means the plugin failed; -8 is reported as a shifted
            // signal and every other negative value as a plugin error.
            if (info.cond_nr < 0)
            {
                if (info.cond_nr == -8)
                {
                    args.CalculationError = CalculationError.ShiftedSignalError;
                    e.Result = args;
                    return;
                }

                args.CalculationError = CalculationError.AlgorithmPluginError;
                e.Result = args;
                return;
            }
            else
            {
                // The estimate is cast to int before scaling, then converted to milliseconds at
                // the reference rate and reduced by the preguard, e.g. 12000 samples at 16000 Hz
                // is 750 ms, minus a 500 ms preguard gives 250 ms.
                int delay = (int)info.Crude_DelayEst * 1000 / this.referenceSampleRate - arguments.Preguard;
                args.Delay = delay;

                bool isTooLongNegativeDelay = SoundUtility.IsTooLongNegativeDelay(delay, this.audioStartInMS, arguments.Preguard);
                bool isTooLongPositibeDelay = SoundUtility.IsTooLongPositiveDelay(delay, this.audioMSFromEnd, audioPostInMs);
                // Only the first matching problem is kept: too early, then too late, then a
                // silence share above 0.25, then a NaN MOS.
                if (isTooLongNegativeDelay)
                {
                    args.CalculationError = CalculationError.RecordingStartsTooEarly;
                }
                else
                {
                    if (isTooLongPositibeDelay)
                    {
                        args.CalculationError = CalculationError.RecordingEndsTooLate;
                    }
                    else
                    {
                        if (info.fMaxSilencePercentage > 0.25f)
                        {
                            args.CalculationError = CalculationError.TooMuchSilence;
                        }
                        else
                        {
                            if (float.IsNaN(info.pesq_mos))
                            {
                                args.CalculationError = CalculationError.InvalidMosValue;
                            }
                            else
                            {
                                args.CalculationError = CalculationError.NoError;
                            }
                        }
                    }
                }

                // A speech path delay is computed only for error-free downlink runs synced by
                // sound, and it is dropped when the LQO score is below 2.0 or the delay comes back
                // negative.
                if (args.CalculationError == CalculationError.NoError && arguments.CallDirection == CallDirection.Downlink && arguments.SyncMethod == SyncMethod.Sound_Sync)
                {
                    double speechPathDelay = CalculateSpeechPathDelay(info, this.referenceSampleRate, 43);
                    if (info.fPesq_MOS_LQO < 2.0f)
                    {
                        Tracer.Write(TraceCategory.PesqMosCalculator, TraceEventType.Verbose, "Calculation compleated: fPesq_MOS_LQO < {0}.", info.fPesq_MOS_LQO);
                        args.SpeechPathDelay = null;
                    }
                    else
                    {
                        if (speechPathDelay < 0)
                        {
                            args.SpeechPathDelay = null;
                        }
                        else
                        {
                            args.SpeechPathDelay = speechPathDelay;
                        }
                    }
                }

                e.Result = args;
            }
        }

        protected override void OnCompleted(RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                var args = e.Result as PesqCompletedEventArgs;
                // LQO scores below 1.0 are raised to 1.0 just before subscribers see them.
                if (args.ResultStruct != null && args.ResultStruct.fPesq_MOS_LQO < 1.0f)
                {
                    args.ResultStruct.fPesq_MOS_LQO = 1.0f;
                }

                this.completedEventHandler(this, args);
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing && this.pesqManager != null)
            {
                this.pesqManager = null;
            }
            base.OnDispose(disposing);
        }

        /// <summary>
        /// Averages the per-utterance delays whose confidence magnitude exceeds 0.5, falls back to
        /// Crude_DelayEst when none qualify, converts samples to milliseconds at
        /// referenceSampleRate and subtracts delayCorrectionInMS. Results below 150 ms or above
        /// 3000 ms return -1, which the caller treats as no delay. For example, a fallback estimate
        /// of 8000 samples at 16000 Hz is 500 ms, and 500 minus 43 gives 457 ms, which is returned.
        /// </summary>
        private static double CalculateSpeechPathDelay(PesqErrorInfo info, int referenceSampleRate, double delayCorrectionInMS)
        {
            double delayInMS = -1;

            int n = 0;
            for (int i = 0; i < info.Nutterances; i++)
            {
                if (Math.Abs(info.Utt_DelayConf[i]) > 0.5)
                {
                    n++;
                    delayInMS += info.Utt_Delay[i];
                } 
                else
                {
                    Tracer.Write(TraceCategory.PesqMosCalculator, TraceEventType.Verbose, "Utt_DelayConf[{0}] < 0.5.", i);
                }
            }

            if (n > 0)
            {
                delayInMS /= n;
            }
            else
            {
                delayInMS = info.Crude_DelayEst;
            }

            delayInMS = delayInMS * 1000 / referenceSampleRate;

            delayInMS -= delayCorrectionInMS;
            if (delayInMS < 150)
            {
                Tracer.Write(TraceCategory.PesqMosCalculator, TraceEventType.Verbose, "Speech Path Delayin MS are too small: {0}.", delayInMS);
                return -1;
            }

            if (delayInMS > 3000)
            {
                Tracer.Write(TraceCategory.PesqMosCalculator, TraceEventType.Verbose, "Initial delayInMS are too big: {0}.", delayInMS);
                return -1;
            }

            Tracer.Write(TraceCategory.PesqMosCalculator, TraceEventType.Verbose, "Speech Path delay in MS: {0}.", delayInMS);
            return delayInMS;
        }
    }
}
