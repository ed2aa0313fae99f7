/*
 * Scores a recorded WAV file against a reference WAV file with the native Polqa library, reached
 * through NativeMethods, and returns the outcome as a PolqaCompletedEventArgs. OnInitialize reads
 * the reference once, stores its sample data, leading and trailing silence and length, and opens
 * the native handle. OnDoWork reuses those fields and that handle for each recording, so it
 * depends on OnInitialize having succeeded. Each run checks the recording's volume and length,
 * calls the library, then works out the delay, mismatch errors, an optional speech path delay and
 * graph data for reports. OnCompleted raises CalculationCompleted with the result, and OnDispose
 * frees the native handle.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.MosCalculator.Common;
using NORRIRA.MosCalculator.Common.AlgorithmSpecific.Polqa;

namespace NORRIRA.MosCalculator.Polqa
{
	public class PolqaMosCalculator : BaseMosCalculator
	{
		private const string Key = "Key://LICENSE_KEY_PLACEHOLDER";

		/// <summary>
		/// Starts as an empty handler, so OnCompleted can invoke it without a null check even when
		/// nobody has subscribed.
		/// </summary>
		private EventHandler<CalculationCompletedEventArgs> calculationCompleted =
			(s, e) => { };

		/// <summary>
		/// Native library handle: zero until PolqaLibInit sets it. OnDoWork and ReleasePolqaLib
		/// both test it against zero.
		/// </summary>
		private IntPtr polqaHandle;
		/// <summary>
		/// Static, so PolqaLibInit runs for only one instance at a time across the process.
		/// </summary>
		private static readonly object PolqaInitSyncRoot = new object();
		private float[] referenceData;
		/// <summary>
		/// Leading silence of the reference in milliseconds. IsTooLongNegativeDelay compares it
		/// with the measured delay.
		/// </summary>
		private int audioStartInMS;
		/// <summary>
		/// Trailing silence of the reference in milliseconds. IsTooLongPositiveDelay compares it
		/// with the measured delay.
		/// </summary>
		private int audioMSFromEnd;
		private int referenceLengthInMs;
		private int referenceSampleRate;
		private bool useFullCalculation;

		public PolqaMosCalculator(MosAlgorithm mosAlgorithm, bool useFullCalculation)
			: base(mosAlgorithm)
		{
			this.polqaHandle = IntPtr.Zero;
			this.useFullCalculation = useFullCalculation;
		}

		public override event EventHandler<CalculationCompletedEventArgs> CalculationCompleted
		{
			add
			{
				EventHandler<CalculationCompletedEventArgs> oldHandler = this.calculationCompleted;
				EventHandler<CalculationCompletedEventArgs> newHandler;

				// Lock-free update: builds the combined delegate and stores it only if no other
				// thread replaced the field in the meantime, otherwise it retries with the new
				// value.
				do
				{
					oldHandler = this.calculationCompleted;
					newHandler = oldHandler + value;
				}
				while (oldHandler != Interlocked.CompareExchange(ref this.calculationCompleted, newHandler, oldHandler));
			}
			remove
			{
				EventHandler<CalculationCompletedEventArgs> oldHandler = this.calculationCompleted;
				EventHandler<CalculationCompletedEventArgs> newHandler;

				// Same compare-and-retry loop as add, removing the handler instead.
				do
				{
					oldHandler = this.calculationCompleted;
					newHandler = oldHandler - value;
				}
				while (oldHandler != Interlocked.CompareExchange(ref this.calculationCompleted, newHandler, oldHandler));
			}
		}

		protected override bool OnInitialize()
		{
			WaveReader reader;
			try
			{
				// The reader is built while the stream is open, and its Data is used after the
				// stream is closed. Any failure while opening or parsing the file is reported as a
				// missing reference file.
				using (FileStream readStream = File.Open(this.ReferenceFile, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					reader = new WaveReader(readStream);
				}
			}
			catch
			{
				LastError = MosCalculatorError.PolqaMosCalculatorReferenceFileDoesNotExist;
				return false;
			}

			// Only channel 0 is used. Samples are converted to float because the native run takes
			// float arrays.
			this.referenceData = Array.ConvertAll(reader.Data[0], Convert.ToSingle);

			int startSample = SoundUtility.GetStartSample(this.referenceData);
			int samplesFromEnd = SoundUtility.GetSamplesFromEnd(this.referenceData);
			// Integer division truncates. For example, start sample 4000 at 8000 Hz gives 500 ms.
			this.audioStartInMS = (startSample * 1000) / reader.SampleRate;
			this.audioMSFromEnd = (samplesFromEnd * 1000) / reader.SampleRate;
			Tracer.Write(TraceCategory.Polqa, TraceEventType.Debug, string.Format(CultureInfo.CurrentCulture, Resources.AudioStartInReferenceFile, this.audioStartInMS));
			Tracer.Write(TraceCategory.Polqa, TraceEventType.Debug, string.Format(CultureInfo.CurrentCulture, Resources.AudioEndInReferenceFile, this.audioMSFromEnd));

			// For example, 64000 frames at 8000 Hz gives 8000 ms.
			this.referenceLengthInMs = 1000 * reader.Frames / reader.SampleRate;
			this.referenceSampleRate = reader.SampleRate;

			// IntitializePolqaLib returns true only when PolqaLibInit returned PolqaOk.
			if (!this.IntitializePolqaLib())
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Always sets e.Result, including on early exits and inside the catch-all, so OnCompleted
		/// gets a result whenever this method returns normally.
		/// </summary>
		protected override void OnDoWork(DoWorkEventArgs e)
		{
			PolqaCompletedEventArgs returnValue = new PolqaCompletedEventArgs();
			try
			{
				MosArguments arguments = (MosArguments)e.Argument;
				returnValue.Algorithm = this.MosAlgorithm;
				returnValue.Filename = arguments.Filename;
				returnValue.Algorithm = this.MosAlgorithm;
				returnValue.CalculationError = CalculationError.NoError;
				returnValue.Delay = 0;
				returnValue.SpeechPathDelay = null;

				WaveReader reader;
				try
				{
					using (FileStream readStream = File.Open(returnValue.Filename, FileMode.Open))
					{
						reader = new WaveReader(readStream);
					}
				}
				catch
				{
					Tracer.Write(TraceCategory.Polqa, TraceEventType.Error, Resources.FileDoesNotExistAt, returnValue.Filename);
					returnValue.CalculationError = CalculationError.MosCalculatorGeneralError;
					e.Result = returnValue;
					return;
				}

				// Integer milliseconds, truncated, for the same unit as referenceLengthInMs.
				int recordingLengthInMs = 1000 * reader.Frames / reader.SampleRate;
				float[] samples = Array.ConvertAll(reader.Data[0], Convert.ToSingle);
				// The silence check comes before the length check and the native run, so a
				// near-silent recording is reported with its measured volume and is never scored.
				Tuple<bool, double> volumeDetection = SoundUtility.DetectSilentRecording(samples, reader.SampleRate, recordingLengthInMs, this.referenceLengthInMs);
				bool isTooSilent = volumeDetection.Item1;
				returnValue.Volume = volumeDetection.Item2;

				if (isTooSilent)
				{
					Tracer.Write(TraceCategory.Polqa, TraceEventType.Debug, Resources.SkipPolqaCalculationDueToTooLowVolume, returnValue.Volume);
					returnValue.CalculationError = CalculationError.PolqaRecordingToSilent;
					e.Result = returnValue;
					return;
				}
				else
				{
					Tracer.Write(TraceCategory.Polqa, TraceEventType.Debug, Resources.NotSkippingPolqaCalculationBasedOnVolume, returnValue.Volume);
				}

				// The recording must cover the reference plus the preguard. For example, a 8000 ms
				// reference with a 500 ms preguard needs at least 8500 ms.
				if (recordingLengthInMs < this.referenceLengthInMs + arguments.Preguard)
				{
					Tracer.Write(TraceCategory.Polqa, TraceEventType.Warning, Resources.RecordingTooShort);
					returnValue.CalculationError = CalculationError.PolqaAudioMismatch;
					e.Result = returnValue;
					return;
				}

				// Recording time left after the reference and the preguard. For example, 9000 −
				// 8000 − 500 gives 500 ms. IsTooLongPositiveDelay uses it.
				int recordingMsFromEnd = recordingLengthInMs - this.referenceLengthInMs - arguments.Preguard;
				PolqaReturnValue result = PolqaReturnValue.PolqaErrorGeneral;

				// With no handle, result stays PolqaErrorGeneral, so the whole result block below
				// is skipped.
				if (this.polqaHandle != IntPtr.Zero)
				{
					result = NativeMethods.PolqaLibRun(this.polqaHandle, this.referenceData.Length, this.referenceData, (uint)this.referenceSampleRate, samples.Length, samples, (uint)reader.SampleRate);

					if (result != PolqaReturnValue.PolqaOk)
					{
						returnValue.PolqaResult = result;
						Tracer.Write(TraceCategory.Polqa, TraceEventType.Error, Resources.PolqaRunFailed, result.ToString());
						returnValue.CalculationError = CalculationError.PolqaCalculationError;
					}
				}
				else
				{
					Tracer.Write(TraceCategory.Polqa, TraceEventType.Error, Resources.PolqaCalculationErrorLibraryIsMissing);
					returnValue.CalculationError = CalculationError.PolqaCalculationError;
				}

				if (result == PolqaReturnValue.PolqaOk)
				{
					// The results are read from the handle after a successful run and copied into
					// a managed struct. The buffer pointers inside it are copied separately
					// further down.
					IntPtr infoPointer = NativeMethods.PolqaLibGetResultsPointer(this.polqaHandle);
					PolqaResultStructure info = (PolqaResultStructure)Marshal.PtrToStructure(infoPointer, typeof(PolqaResultStructure));
					Tracer.Write(TraceCategory.Polqa, TraceEventType.Debug, Resources.PolqaAvgDelayAndPreguard, info.mfAvgDelay, arguments.Preguard);

					int calculatedDelay = 0;
					// We want to handle the float conversion explicitly.
					if (info.mfAvgDelay >= int.MaxValue)
					{
						// Out-of-range delays are clamped without subtracting the preguard.
						calculatedDelay = int.MaxValue;
					}
					else if (info.mfAvgDelay <= int.MinValue)
					{
						calculatedDelay = int.MinValue;
					}
					else
					{
						// Convert.ToInt32 rounds to the nearest integer. For example, an average
						// delay of 250.4 with a 100 ms preguard gives 150.
						calculatedDelay = Convert.ToInt32(info.mfAvgDelay) - arguments.Preguard;
					}

					returnValue.Delay = calculatedDelay;
					bool referenceFileHasMoreAudio = SoundUtility.IsTooLongNegativeDelay(calculatedDelay, this.audioStartInMS, arguments.Preguard);
					bool isDegradedFileLongerThanReference = SoundUtility.IsTooLongPositiveDelay(calculatedDelay, this.audioMSFromEnd, recordingMsFromEnd);

					// The reference-has-more-audio check takes priority. ResultStruct is set only
					// when neither mismatch applies.
					if (referenceFileHasMoreAudio)
					{
						returnValue.CalculationError = CalculationError.PolqaReferenceLongerThanDegraded;
						Tracer.Write(TraceCategory.Polqa, TraceEventType.Debug, Resources.PolqaAudioFileMismatchReferenceFileHasMoreAudio);
					}
					else if (isDegradedFileLongerThanReference)
					{
						returnValue.CalculationError = CalculationError.PolqaDegradedLongerThanReference;
						Tracer.Write(TraceCategory.Polqa, TraceEventType.Debug, Resources.PolqaAudioFileMismatchDegradedFileHasMoreAudio);
					}
					else
					{
						returnValue.ResultStruct = info;
					}

					if (returnValue.CalculationError == CalculationError.NoError &&
						arguments.CallDirection == CallDirection.Upload &&
						arguments.SyncMethod == SyncMethod.TranspositionSearch)
					{
						// Delay compensation.
						double delayCorrection = 43; 
						// Speech path delay is computed only for uploads using transposition
						// search with no earlier error. A MOS below 2.0 or a rejected value leaves
						// it null.
						double speechPathDelay = CalculateSpeechPathDelay(info, this.referenceSampleRate, delayCorrection);

						if (info.mfMOSLQO < 2.0)
						{
							Tracer.Write(TraceCategory.Polqa, TraceEventType.Debug, Resources.NotTryingToCalculateSpeechPathDelayDueToTooLowMos, info.mfMOSLQO);
							returnValue.SpeechPathDelay = null;
						}
						else if (speechPathDelay < 0)
						{
							Tracer.Write(TraceCategory.Polqa, TraceEventType.Debug, Resources.TryingToCalculateSpeechPathDelayFaliedDueToNegativeValue, info.mfAvgDelay);
							returnValue.SpeechPathDelay = null;
						}
						else
						{
							returnValue.SpeechPathDelay = speechPathDelay;
						}
					}

					if (returnValue.CalculationError == CalculationError.NoError && arguments.SyncMethod == SyncMethod.TranspositionSearch)
					{
						// Bit 1024 of mulMode is the flag this code treats as merging having
						// succeeded.
						bool mergingSuccessful = !((info.mulMode & 1024u) == 0);
						// 60 × 60 × 200 = 720000. Both aligned buffers must be smaller than this
						// before they are copied.
						uint maxDegradedAndReferenceAlignedSamples = Convert.ToUInt32(60 * 60 * 200);

						if (mergingSuccessful && info.mulElementsInDegAlignedTimeBuffer < maxDegradedAndReferenceAlignedSamples && info.mulElementsInRefAlignedTimeBuffer < maxDegradedAndReferenceAlignedSamples)
						{
							// The division is done in integers before conversion, so the length is
							// truncated to whole milliseconds.
							float recordingLength = Convert.ToSingle((1000 * reader.Frames) / reader.SampleRate);
							float referenceLength = Convert.ToSingle((1000 * this.referenceData.Length) / this.referenceSampleRate);

							float[] degradedVolume = new float[info.mulElementsInDegAlignedTimeBuffer];
							// Copies the native aligned-time buffer into managed memory, using the
							// element count from the result struct.
							Marshal.Copy(info.mpfDegAlignedTimeBuffer, degradedVolume, 0, Convert.ToInt32(info.mulElementsInDegAlignedTimeBuffer));

							float[] referenceVolume = new float[info.mulElementsInRefAlignedTimeBuffer];
							Marshal.Copy(info.mpfRefAlignedTimeBuffer, referenceVolume, 0, Convert.ToInt32(info.mulElementsInRefAlignedTimeBuffer));

							// Calculate values used to draw graphics in report
							var packetVolumeTuple = SoundUtility.CalculateFramePower(this.ReferenceFile, info.mulElementsInRefAlignedTimeBuffer, referenceVolume, info.mulElementsInDegAlignedTimeBuffer, degradedVolume, info.mulSampleRate, recordingLength, referenceLength, info.mfAttenuation, info.mfAvgDelay, 20);
							returnValue.NumberOfVolumeSamples = Convert.ToUInt16(packetVolumeTuple.Item1);
							returnValue.SetReferenceVolumes(packetVolumeTuple.Item2);
							returnValue.SetRecordingVolumes(packetVolumeTuple.Item3);

							var referenceStartAndStop = SoundUtility.CalculateStartAndStopOfReferenceInDegraded(referenceLength, recordingLength, info.mfAvgDelay);
							returnValue.StartOfRefInRec = referenceStartAndStop.Item1;
							returnValue.EndOfRefInRec = referenceStartAndStop.Item2;
						}
						else
						{
							// Without merging, or with oversized buffers, no graph data or
							// reference start and end positions are set.
							Tracer.Write(TraceCategory.Polqa, TraceEventType.Information, Resources.GraphDataWillBeMisplacedBecauseOfMergedTranspositions, info.mulElementsInRefAlignedTimeBuffer, info.mulElementsInDegAlignedTimeBuffer);
						}
					}
				}

				e.Result = returnValue;
			}
			catch (Exception exception)
			{
				Tracer.Write(TraceCategory.Polqa, TraceEventType.Error, Resources.PolqaCalculationFailed, exception.ToString());
				returnValue.CalculationError = CalculationError.MosCalculatorGeneralError;
				e.Result = returnValue;
			}
		}

		protected override void OnCompleted(RunWorkerCompletedEventArgs e)
		{
			if (e.Result != null)
			{
				// The as-cast yields null if the result is not a PolqaCompletedEventArgs, and that
				// null is passed to the handlers.
				PolqaCompletedEventArgs result = e.Result as PolqaCompletedEventArgs;
				this.calculationCompleted(this, result);
			}
		}

		protected override void OnDispose(bool disposing)
		{
			// The base disposes first, and the native handle is released afterwards.
			base.OnDispose(disposing);
			this.ReleasePolqaLib();
		}

		/// <summary>
		/// Builds the mode flags: PolqaRLevelAll when full calculation is requested, otherwise
		/// PolqaRLevel1, each combined with level alignment and a listening condition.
		/// </summary>
		private bool IntitializePolqaLib()
		{
			bool failed = false;
			PolqaReturnValue result = PolqaReturnValue.PolqaErrorGeneral;

			PolqaMode mode = PolqaMode.PolqaLevelAlign;

			if (this.useFullCalculation)
			{
				mode |= PolqaMode.PolqaRLevelAll;
			}
			else
			{
				mode |= PolqaMode.PolqaRLevel1;
			}

			// NESQ - Narrow band, eSQ - not supported by Polqa NORRIRA.
			if (this.MosAlgorithm != MosAlgorithm.Nesq)
			{
				mode |= PolqaMode.PolqaLcSwideH;
			}
			else
			{
				mode |= PolqaMode.PolqaLcStandardIrs;
			}

			lock (PolqaInitSyncRoot)
			{
				result = NativeMethods.PolqaLibInit(ref this.polqaHandle, Key, mode);
			}

			if (result != PolqaReturnValue.PolqaOk)
			{
				Tracer.Write(TraceCategory.Polqa, TraceEventType.Error, string.Format(CultureInfo.InvariantCulture, Resources.PolqaInitializeFailed, result));
			}
			else
			{
				// Despite its name, failed becomes true here on success, so the method returns
				// true only for PolqaOk.
				failed = true;
			}

			return failed;
		}

		private void ReleasePolqaLib()
		{
			// With no handle, for example when init never succeeded, nothing is freed.
			if (this.polqaHandle != IntPtr.Zero)
			{
				PolqaReturnValue result = NativeMethods.PolqaLibFree(ref this.polqaHandle);
				if (result != PolqaReturnValue.PolqaOk)
				{
					Tracer.Write(TraceCategory.Polqa, TraceEventType.Error, string.Format(CultureInfo.InvariantCulture, Resources.PolqaInitializeFailed, result));
				}
			}
		}

		/// <summary>
		/// Subtracts the fixed correction from the average delay and keeps the value only inside
		/// 150 to 3000 ms. For example, 400 − 43 gives 357 and is kept, while 180 − 43 gives 137
		/// and becomes -1.
		/// </summary>
		private static double CalculateSpeechPathDelay(PolqaResultStructure info, int referenceSampleRate, double delayCorrectionInMS)
		{
			double speechPathDelay = info.mfAvgDelay - delayCorrectionInMS;

			Tracer.Write(TraceCategory.Polqa, TraceEventType.Debug, Resources.CalculationOfSpeechPathDelayVolume3sec, speechPathDelay, referenceSampleRate, info.mfAvgDelay, info.mfMinDelay, info.mfMaxDelay);

			if (speechPathDelay < 150)
			{
				Tracer.Write(TraceCategory.Polqa, TraceEventType.Debug, Resources.CalculationOfSpeechPathDelayVolume150ms, speechPathDelay);
				// -1 marks the value as rejected. The caller treats any negative value as no
				// speech path delay.
				speechPathDelay = -1.0;
			}
			else if (speechPathDelay > 3000)
			{
				Tracer.Write(TraceCategory.Polqa, TraceEventType.Debug, Resources.CalculationOfSpeechPathDelayFailed, speechPathDelay);
				speechPathDelay = -1.0;
			}

			return speechPathDelay;
		}
	}
}
