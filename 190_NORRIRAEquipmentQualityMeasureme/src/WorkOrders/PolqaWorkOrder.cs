/*
 * Shared base for POLQA work orders. It keeps the PolqaCompletedEventArgs of the last completed
 * calculation and turns it into frames only when Frames is enumerated. Each enumeration yields one
 * speech interruption frame per volume sample, a closing marker frame when there are samples, and
 * then the MOS frame that the concrete subclass builds in CreateMosResultFrame. A stop or disposal
 * clears the stored result, after which Frames yields nothing. A configuration flag can also dump
 * the volume samples to a text file when the calculation completes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.QualityMeasurement;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using NORRIRA.IdentityRepository;
using NORRIRA.MosCalculator.Common;
using NORRIRA.MosCalculator.Common.AlgorithmSpecific.Polqa;

namespace NORRIRA.Equipment.QualityMeasurement.WorkOrders
{
    [System.CLSCompliant(false)]
    public abstract class PolqaWorkOrder : BaseMosWorkOrder
    {
        /// <summary>
        /// Null until a POLQA calculation completes, and null again after a stop, a disposal, or a
        /// completion with a different args type; Frames depends entirely on it.
        /// </summary>
        private PolqaCompletedEventArgs polqaCompletedEventArgs;

        /// <summary>
        /// Subclasses build the final MOS frame from the stored result, and the time they receive
        /// is already validated.
        /// </summary>
        protected abstract Frame CreateMosResultFrame(UtcTime frameTime, PolqaCompletedEventArgs result);

        public override IEnumerable<Frame> Frames
        {
            get
            {
                // Frames are built lazily and afresh on each enumeration, so two enumerations
                // create two separate sets of frame objects.
                if (this.polqaCompletedEventArgs != null)
                {
                    foreach (Frame frame in this.GenerateSpeechInterruptionFrames())
                    {
                        yield return frame;
                    }
                    // The MOS frame comes last and is stamped with the validated latest frame
                    // time.
                    yield return this.CreateMosResultFrame(this.ValidateFrameTime(this.LatestFrameTime), this.polqaCompletedEventArgs);
                }
                yield break;
            }
        }

        /// <summary>
        /// Orders built without a callback always have full MOS calculation turned off.
        /// </summary>
        protected PolqaWorkOrder(Identity targetProviderInstanceIdentity, MediaSource source, MosAlgorithm algorithm, string referenceFile, string degradedFile, int preguard, CallDirection? callDirection = null, SyncStateReport syncStateReport = null)
            : base(targetProviderInstanceIdentity, source, algorithm, referenceFile, degradedFile, preguard, false, callDirection: callDirection, syncStateReport: syncStateReport)
        {
        }

        protected PolqaWorkOrder(Identity targetProviderInstanceIdentity, MediaSource source, MosAlgorithm algorithm, string referenceFile, string degradedFile, int preguard, Action<CalculationCompletedCallbackArgs> resultCallback, bool useFullMosCalculation, CallDirection? callDirection = null, SyncStateReport syncStateReport = null)
            : base(targetProviderInstanceIdentity, source, algorithm, referenceFile, degradedFile, preguard, useFullMosCalculation, callDirection: callDirection, syncStateReport: syncStateReport)
        {
            this.SetResultCallback(resultCallback);
        }

        protected override void OnCalculationCompleted(CalculationCompletedEventArgs args)
        {
            // An args object of any other type stores null here, which leaves Frames empty.
            this.polqaCompletedEventArgs = args as PolqaCompletedEventArgs;
            // The configuration section is read again on every completion. When the bit with value
            // 4 is set in AudioOption, the volume samples are written out for debugging.
            QualityMeasurementConfigurationSection configurationSection = QualityMeasurementConfigurationSection.CreateConfigurationSection();
            if ((configurationSection.AudioOption & 4) == 4)
            {
                this.OutputDebug();
            }
        }

        protected override void OnCalculationStoped()
        {
            this.CreateStopFrame();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.polqaCompletedEventArgs = null;
            }
            base.OnDispose(disposing);
        }

        private void CreateStopFrame()
        {
            this.polqaCompletedEventArgs = null;
        }

        private IEnumerable<Frame> GenerateSpeechInterruptionFrames()
        {
            Tracer.Write(TraceCategory.PolqaCore, TraceEventType.Verbose, "AVA:Start: {0}, End: {1}, count: {2}", new object[] { this.polqaCompletedEventArgs.StartOfRefInRec, this.polqaCompletedEventArgs.EndOfRefInRec, this.polqaCompletedEventArgs.NumberOfVolumeSamples });
            // Interruption frames are placed back in time, with the first one StartOfRefInRec
            // milliseconds before the latest frame time. For example, with StartOfRefInRec 2000
            // and three samples, the frames fall at latest minus 2000 ms and then one
            // VolumeSampleLength apart.
            UtcTime frameTime = this.LatestFrameTime.AddMilliseconds((double)(-this.polqaCompletedEventArgs.StartOfRefInRec));

            for (int i = 0; i < this.polqaCompletedEventArgs.NumberOfVolumeSamples; i++)
            {
                // Frame i pairs the reference volume and the recording volume at the same index,
                // so both arrays need at least NumberOfVolumeSamples entries.
                yield return new SpeechInterruptionDownlinkFrame(this.ValidateFrameTime(frameTime), this.polqaCompletedEventArgs.GetReferenceVolumes()[i], this.polqaCompletedEventArgs.GetRecordingVolumes()[i]);

                frameTime = frameTime.AddMilliseconds((double)PolqaCompletedEventArgs.VolumeSampleLength);
            }

            if (this.polqaCompletedEventArgs.NumberOfVolumeSamples > 0)
            {
                // After the last sample comes a marker frame with ushort.MaxValue for both
                // volumes, one sample length later; it is left out when there are no samples.
                yield return new SpeechInterruptionDownlinkFrame(this.ValidateFrameTime(frameTime), ushort.MaxValue, ushort.MaxValue);
            }
            yield break;
        }

        private void OutputDebug()
        {
            // The file goes in the audio recording folder and takes the result file name with its
            // extension replaced by .volume.txt.
            string path = FileLocator.Instance.AudioRecordingPath + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(this.polqaCompletedEventArgs.Filename) + ".volume.txt";
            if (this.polqaCompletedEventArgs.NumberOfVolumeSamples < 1)
            {
                return;
            }
            // Passing false for append overwrites any earlier dump with the same name.
            using (StreamWriter writer = new StreamWriter(path, false))
            {
                for (int i = 0; i < this.polqaCompletedEventArgs.NumberOfVolumeSamples; i++)
                {
                    // Each line holds the index, the reference volume and the recording volume,
                    // separated by the current culture's list separator.
                    StringBuilder line = new StringBuilder();
                    line.Append(i);
                    line.Append(CultureInfo.CurrentCulture.TextInfo.ListSeparator);
                    line.Append(this.polqaCompletedEventArgs.GetReferenceVolumes()[i]);
                    line.Append(CultureInfo.CurrentCulture.TextInfo.ListSeparator);
                    line.Append(this.polqaCompletedEventArgs.GetRecordingVolumes()[i]);
                    writer.WriteLine(line.ToString());
                }
            }
        }
    }
}
