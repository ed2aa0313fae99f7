/*
 * Defines a downlink audio MOS frame that carries everything AudioMosBaseFrame holds plus the
 * start and stop times of the MOS calculation. Every constructor ends in the one taking a
 * ProducerIdentity, which tags the frame with MessageIdentities.AudioMosDownlink. Serialize and
 * Deserialize each let the base handle its part of the stream first, then write or read the two
 * times. Both times are stored as 64-bit binary DateTime values, so SerializeSize grows by 16
 * bytes.
 */
using System;
using System.IO;
using System.Workflow.ComponentModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using NORRIRA.IdentityRepository;
using Version = System.Version;

namespace NORRIRA.Equipment.Frames.QualityMeasurement
{
    [Serializable]
    public class AudioMosDownlinkFrame : AudioMosBaseFrame
    {
        /// <summary>
        /// Fills every field with a placeholder: invalid source and result, no algorithm, MOS 0.0,
        /// no reference name and default times. Deserialize overwrites the two calculation times
        /// when it reads a stream.
        /// </summary>
        public AudioMosDownlinkFrame()
            : this(new UtcTime(), MediaSource.Invalid, MosAlgorithmType.None, MosResultType.Invalid, 0.0, null, new UtcTime(), new UtcTime())
        {
        }

        /// <summary>
        /// Uses ProducerIdentities.None as the producer, and passes speechReferenceName on as the
        /// audio reference name.
        /// </summary>
        public AudioMosDownlinkFrame(UtcTime frameUtcTime, MediaSource source, MosAlgorithmType mosAlgorithm, MosResultType resultType, double mosValue, string speechReferenceName, UtcTime calculationStartTime, UtcTime calculationStopTime, double? volume = null, double? delay = null, double? voiceActivity = null, double? maxContinuousMutingPercentage = null, double? delayJitter = null, SyncStatus? lastSyncStatus = null, SyncStatus? currentSyncStatus = null, double? maxLevel = null, double? speechPathDelay = null, SyncPlayResult? syncPlayResult = null, CallDirection? callDirection = null)
            : this(ProducerIdentities.None, frameUtcTime, source, mosAlgorithm, resultType, mosValue, speechReferenceName, calculationStartTime, calculationStopTime, volume, delay, voiceActivity, maxContinuousMutingPercentage, delayJitter, lastSyncStatus, currentSyncStatus, maxLevel, speechPathDelay, syncPlayResult, callDirection)
        {
        }

        public AudioMosDownlinkFrame(ProducerIdentity producerIdentity, UtcTime frameUtcTime, MediaSource source, MosAlgorithmType mosAlgorithm, MosResultType resultType, double mosValue, string audioReferenceName, UtcTime calculationStartTime, UtcTime calculationStopTime, double? volume = null, double? delay = null, double? voiceActivity = null, double? maxContinuousMutingPercentage = null, double? delayJitter = null, SyncStatus? lastSyncStatus = null, SyncStatus? currentSyncStatus = null, double? maxLevel = null, double? speechPathDelay = null, SyncPlayResult? syncPlayResult = null, CallDirection? callDirection = null)
            : base(producerIdentity, MessageIdentities.AudioMosDownlink, frameUtcTime, source, mosAlgorithm, resultType, mosValue, audioReferenceName, volume, delay, voiceActivity, maxContinuousMutingPercentage, delayJitter, lastSyncStatus, currentSyncStatus, maxLevel, speechPathDelay, syncPlayResult, callDirection)
        {
            // The calculation times are only set here and in Deserialize, because their setters
            // are private.
            CalculationStartTime = calculationStartTime;
            CalculationStopTime = calculationStopTime;
        }

        public UtcTime CalculationStartTime { get; private set; }

        public UtcTime CalculationStopTime { get; private set; }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // The base fields come first in the stream, so this call must run before the two reads
            // below.
            base.Deserialize(input, serializedVersion);

            var reader = new BinaryReader(input);
            // DateTime.FromBinary undoes ToBinary, and the result is then wrapped as a UTC time.
            CalculationStartTime = new UtcTime(DateTime.FromBinary(reader.ReadInt64()), TimeZoneInfo.Utc);
            CalculationStopTime = new UtcTime(DateTime.FromBinary(reader.ReadInt64()), TimeZoneInfo.Utc);
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var writer = new BinaryWriter(output);
            // The order here, start then stop, must match the order of the reads in Deserialize.
            writer.Write(CalculationStartTime.Time.ToBinary());
            writer.Write(CalculationStopTime.Time.ToBinary());
        }

        protected override int SerializeSize
        {
            // The two 8-byte values match the two Int64 writes in Serialize, so this sum must
            // change if fields are added there.
            get { return base.SerializeSize + 8 + 8; }
        }
    }
}
