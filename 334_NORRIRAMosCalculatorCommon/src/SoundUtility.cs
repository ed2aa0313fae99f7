namespace NORRIRA.MosCalculator.Common
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// This class provides methods for adjusting sounds which is not included in the library. 
    /// </summary>
    public static class SoundUtility
    {
        /// <summary>
        /// Detects whether the degraded recording is silent and calculates the level of its speech part in dB relative to full scale.
        /// The speech part starts where the accumulated absolute amplitude from the start of the recording exceeds a threshold
        /// and ends where the accumulated absolute amplitude from the end of the recording exceeds the same threshold.
        /// </summary>
        /// <param name="degradedRecording">The samples of the degraded recording</param>
        /// <param name="sampleRate">The sample rate of the reference and degraded signals</param>
        /// <param name="degradedLengthInMilliSeconds">The length in milli seconds of the degraded file</param>
        /// <param name="referenceLengthInMilliSeconds">The length in milli seconds of the reference file</param>
        /// <returns>Whether the recording is silent, and the signal level in dB</returns>
        public static Tuple<bool,double> DetectSilentRecording(float[] degradedRecording, int sampleRate, int degradedLengthInMilliSeconds, int referenceLengthInMilliSeconds)
        {
            bool isSilent = true;
            double threshold = 280000.0 * (sampleRate / 8000.0) * (degradedLengthInMilliSeconds / 5500.0);

            int offset = 0;
            if (referenceLengthInMilliSeconds > 4000)
            {
                offset = (referenceLengthInMilliSeconds - 2000) * sampleRate / 1000;
            }

            double power = 1.0;

            int i = 0, frameStart = 0, frameEnd = 0, signalSamples = 0;
            double sumAbs = 0.0, sumAbsSpeech = 0.0, powerSignal = 0.0;

            // Find the end of the signal by accumulating the absolute amplitude from the end of the recording
            for (i = degradedRecording.Length - 1; i > offset; i--)
            {
                sumAbs += (double)System.Math.Abs(degradedRecording[i]);
                if (sumAbs > threshold)
                {
                    break;
                }
            }

            frameEnd = i;
            sumAbs = 0.0;

            for (i = 0; i < degradedRecording.Length; i++)
            {
                sumAbs += (double)System.Math.Abs(degradedRecording[i]);

                if (isSilent && sumAbs > threshold)
                {
                    isSilent = false;
                    frameStart = i;
                }

                if (!isSilent && i >= frameStart && i <= frameEnd)
                {
                    sumAbsSpeech += degradedRecording[i] * degradedRecording[i];
                    signalSamples++;
                }

                powerSignal += degradedRecording[i] * degradedRecording[i];
            }

            if (signalSamples >= offset)
            {
                power = sumAbsSpeech / signalSamples;
            }
            else
            {
                // Give up on long periods of no signal and use the whole recording
                power = powerSignal / degradedRecording.Length;
            }

            double snr = -100;

            if (power > 0)
            {
                double nullref = 32767.0 * 32767.0;
                snr = 10 * System.Math.Log10(power / nullref);
            }

            return new Tuple<bool, double>(isSilent, snr);
        }

        /// <summary>
        /// Returns true if the delay is so high that it is of no interest
        /// </summary>
        /// <param name="delay">The delay in milliseconds</param>
        /// <param name="audioStart">The start of the audio in the file before delay</param>
        /// <param name="preguard">The audio start time</param>
        /// <returns>Whether the limit is exceeded</returns>
        public static bool IsTooLongNegativeDelay(int delay, int audioStart, int preguard)
        {
            if (delay < 0 && Math.Abs(delay) > preguard + audioStart)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true if the delay is so high that it is of no interest
        /// </summary>
        /// <param name="delay">The delay in milliseconds</param>
        /// <param name="audioStop">The end of the audio in the file before delay</param>
        /// <param name="postguard">The audio stop time</param>
        /// <returns>Whether the limit is exceeded</returns>
        public static bool IsTooLongPositiveDelay(int delay, int audioStop, int postguard)
        {
            if (delay > 0 && delay > postguard + audioStop)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Find the first sample which has an amplitude of at least 80
        /// </summary>
        /// <param name="data">From PQ Compare CalculateStartSample trim type method</param>
        public static int GetStartSample(float[] data)
        {
            int start = 0;
            for (int i = 0; i < data.Length; i++)
            {
                if (Math.Abs(data[i]) >= 80)
                {
                    start = i;
                    break;
                }
            }
            return start;
        }

        /// <summary>
        /// Returns the number of samples after the last sample which has an amplitude of at least 80
        /// </summary>
        /// <param name="data">From PQ Compare CalculateLastSample trim type method</param>
        public static int GetSamplesFromEnd(float[] data)
        {
            int end = data.Length - 1;
            for (int i = data.Length - 1; i > 0; i--)
            {
                if (Math.Abs(data[i]) >= 80)
                {
                    end = i;
                    break;
                }
            }

            return (data.Length - 1) - end;
        }

        public static Tuple<uint, ushort[], ushort[]> CalculateFramePower(string referenceFile, uint samplesInTimeAlignedReferenceVector, float[] timeAlignedReferenceVector, uint samplesInTimeAlignedDegradedVector, float[] timeAlignedDegradedVector, uint sampleRateForTimeAlignedBuffers, float degradedLengthInMilliSeconds, float referenceLengthInMilliSeconds, float attenuation, float averageDelayInMS, float frameLengthInMS)
        {
            List<uint> invalidFrames = new List<uint>();
            if (referenceFile.IndexOf("11_Hamming_window_seconds_ASBC_Calibration.wav", StringComparison.CurrentCultureIgnoreCase) != -1)
            {
                invalidFrames = new List<uint>() { 181, 218, 241 };
            }
            else if (referenceFile.IndexOf("Hamming_window_seconds_header_5_WU_calibration.wav", StringComparison.CurrentCultureIgnoreCase) != -1)
            {
                invalidFrames = new List<uint>() { 169, 181, 232, 234, 235, 236, 237, 238 };
            }
            else if (referenceFile.IndexOf("Hamming_window_seconds_header_25_WU_calibration.wav", StringComparison.CurrentCultureIgnoreCase) != -1)
            {
                invalidFrames = new List<uint>() { 29, 33, 70, 165, 166, 168, 169, 209, 211 };
            }
            else if (referenceFile.IndexOf("REFERENCE_FILE_NAME_PLACEHOLDER.wav", StringComparison.CurrentCultureIgnoreCase) != -1)
            {
                invalidFrames = new List<uint>() { 19, 38, 237 };
            }
            else
            {
                NORRIRA.Core.Trace.Tracer.Write(Core.Trace.TraceCategory.MosCalculation, Core.Trace.TraceEventType.Information, "Reference file: {0}", referenceFile);
            }

            Tuple<float, float, float> stuff = CalculateStartAndStopOfReferenceInDegraded(referenceLengthInMilliSeconds, degradedLengthInMilliSeconds, averageDelayInMS);

            float referenceStartInDegradedInMIlliSeconds = stuff.Item1;
            float referenceEndInDegradedInMilliSeconds = stuff.Item2;
            float referenceLengthInDegradedInMilliSeconds = stuff.Item3;

            double SumOfSquaresReference = 0.0, SumOfSquaresDegraded = 0.0;

            float attenuationFactor = (float)Math.Pow(10, attenuation / 20.0);

            // Here we attenuate the degraded signal with the given number of dB
            for (uint i = 0; i < samplesInTimeAlignedDegradedVector; i++)
            {
                timeAlignedDegradedVector[i] = timeAlignedDegradedVector[i] * attenuationFactor;
            }

            #region Calculate signal power for both reference and degraded
            uint SamplesInFrame;
            uint frameStart, frameEnd = 0;
            frameStart = 0;
            uint delayFramesToEndFrame = 0;

            frameEnd = Convert.ToUInt32(referenceLengthInDegradedInMilliSeconds / 1000d * sampleRateForTimeAlignedBuffers);

            if (referenceStartInDegradedInMIlliSeconds <= degradedLengthInMilliSeconds && referenceEndInDegradedInMilliSeconds < degradedLengthInMilliSeconds
                && referenceLengthInDegradedInMilliSeconds > 0
                && samplesInTimeAlignedReferenceVector > frameEnd && samplesInTimeAlignedDegradedVector > frameEnd)
            {
                frameStart = Convert.ToUInt32((degradedLengthInMilliSeconds - referenceStartInDegradedInMIlliSeconds) / 1000d * sampleRateForTimeAlignedBuffers);
                delayFramesToEndFrame = Convert.ToUInt32((degradedLengthInMilliSeconds - referenceEndInDegradedInMilliSeconds) / 1000d * sampleRateForTimeAlignedBuffers);

                NORRIRA.Core.Trace.Tracer.Write(Core.Trace.TraceCategory.MosCalculation, Core.Trace.TraceEventType.Verbose, "frameStart: {0}, frameEnd: {1}, DelayFramesToEndFrame: {2}, samplesInFrame: {3}, calculateFrameAndFileOnEntireFile: {4}", frameStart, delayFramesToEndFrame, frameEnd, referenceLengthInDegradedInMilliSeconds, sampleRateForTimeAlignedBuffers);
            }
            else
            {
                NORRIRA.Core.Trace.Tracer.Write(Core.Trace.TraceCategory.MosCalculation, Core.Trace.TraceEventType.Verbose, "referenceStartInDegradedInMIlliSeconds: {0}, referenceEndInDegradedInMilliSeconds: {1}, degradedLengthInMilliSeconds: {2}, samplesInTimeAlignedReferenceVector: {3}, samplesInTimeAlignedDegradedVector: {4}", referenceStartInDegradedInMIlliSeconds, referenceEndInDegradedInMilliSeconds, referenceLengthInDegradedInMilliSeconds, samplesInTimeAlignedReferenceVector, samplesInTimeAlignedDegradedVector);
                frameEnd = 0;
            }

            SamplesInFrame = Convert.ToUInt32((float)sampleRateForTimeAlignedBuffers * frameLengthInMS / 1000);

            uint frames = Convert.ToUInt32(frameEnd / SamplesInFrame);                   // Number of frames rounded down

            ushort[] framePowerReference = new ushort[frames];
            ushort[] framePowerDegraded = new ushort[frames];

            for (uint frame = 0; frame < frames; frame++)
            {
                if (invalidFrames.Contains(frame))
                {
                    framePowerReference[frame] = 65535;
                    framePowerDegraded[frame] = 65535;
                    continue;
                }

                SumOfSquaresReference = 0.0;
                SumOfSquaresDegraded = 0.0;
                long sampleStart = frame * SamplesInFrame + frameStart;
                for (long i = sampleStart; i < sampleStart + SamplesInFrame; i++)
                {
                    SumOfSquaresReference += timeAlignedReferenceVector[i] * timeAlignedReferenceVector[i];
                    SumOfSquaresDegraded += timeAlignedDegradedVector[i] * timeAlignedDegradedVector[i];
                }

                double referenceRMSValuePerFrame = Math.Sqrt(SumOfSquaresReference) / SamplesInFrame;
                double degradedRMSValuePerFrame = Math.Sqrt(SumOfSquaresDegraded) / SamplesInFrame;

                try
                {
                    framePowerReference[frame] = Convert.ToUInt16(referenceRMSValuePerFrame);
                    framePowerDegraded[frame] = Convert.ToUInt16(degradedRMSValuePerFrame);
                }
                catch (OverflowException)
                {
                    framePowerReference[frame] = 65535;
                    framePowerDegraded[frame] = 65535;
                }
            }

            #endregion

            return new Tuple<uint, ushort[], ushort[]>(frames, framePowerReference, framePowerDegraded);
        }

        /// <summary>
        /// Calculates where the reference is placed in the degraded recording.
        /// </summary>
        /// <param name="referenceLengthInMilliSeconds">Duration in ms</param>
        /// <param name="recordingLengthInMilliSeconds">Duration in ms</param>
        /// <param name="averageDelayInMS">Delay in ms</param>
        /// <returns>The time from the reference start to the end of the recording, the time from the reference end to the end of the recording, and the length of the reference within the recording</returns>
        public static Tuple<float, float, float> CalculateStartAndStopOfReferenceInDegraded(float referenceLengthInMilliSeconds, float recordingLengthInMilliSeconds, float averageDelayInMS)
        {
            float referenceLengthInDegradedInMilliSeconds = referenceLengthInMilliSeconds;

            float referenceStartInDegradedInMIlliSeconds = 0.0f;

            float referenceEndInDegradedInMilliSeconds = 0.0f;

            if (averageDelayInMS >= 0)
            {
                if (averageDelayInMS + referenceLengthInMilliSeconds <= recordingLengthInMilliSeconds)
                {
                    referenceStartInDegradedInMIlliSeconds = averageDelayInMS;
                    referenceEndInDegradedInMilliSeconds = averageDelayInMS + referenceLengthInMilliSeconds;
                    referenceLengthInDegradedInMilliSeconds = referenceLengthInMilliSeconds;
                }
                else
                {
                    referenceStartInDegradedInMIlliSeconds = averageDelayInMS;
                    referenceEndInDegradedInMilliSeconds = recordingLengthInMilliSeconds;
                    referenceLengthInDegradedInMilliSeconds = recordingLengthInMilliSeconds - averageDelayInMS;

                    if (referenceStartInDegradedInMIlliSeconds > recordingLengthInMilliSeconds)
                    {
                        referenceStartInDegradedInMIlliSeconds = recordingLengthInMilliSeconds;
                        referenceEndInDegradedInMilliSeconds = recordingLengthInMilliSeconds;
                        referenceLengthInDegradedInMilliSeconds = 0;
                    }
                }
            }
            else
            {
                referenceStartInDegradedInMIlliSeconds = 0;
                referenceLengthInDegradedInMilliSeconds = referenceLengthInMilliSeconds - Math.Abs(averageDelayInMS);
                referenceEndInDegradedInMilliSeconds = referenceLengthInDegradedInMilliSeconds;

                if (referenceEndInDegradedInMilliSeconds < 0)
                {
                    referenceStartInDegradedInMIlliSeconds = 0;
                    referenceEndInDegradedInMilliSeconds = 0;
                    referenceLengthInDegradedInMilliSeconds = 0;
                }
            }

            NORRIRA.Core.Trace.Tracer.Write(Core.Trace.TraceCategory.MosCalculation, Core.Trace.TraceEventType.Verbose, "referenceStartInDegradedInMIlliSeconds: {0}, referenceEndInDegradedInMilliSeconds: {1}, referenceLengthInMilliSeconds: {2}", referenceStartInDegradedInMIlliSeconds, referenceLengthInDegradedInMilliSeconds, referenceEndInDegradedInMilliSeconds);

            float start = recordingLengthInMilliSeconds - referenceStartInDegradedInMIlliSeconds;

            float stop = recordingLengthInMilliSeconds - referenceEndInDegradedInMilliSeconds;

            NORRIRA.Core.Trace.Tracer.Write(Core.Trace.TraceCategory.MosCalculation, Core.Trace.TraceEventType.Verbose, "start: {0}, stop: {1}", start, stop);

            return new Tuple<float, float, float>(start, stop, referenceLengthInDegradedInMilliSeconds);
        }


    }
}
