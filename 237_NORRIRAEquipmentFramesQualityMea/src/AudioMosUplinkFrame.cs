/*
 * Defines the uplink counterpart of the downlink MOS frame, which differs from it only in two
 * ways. It tags itself with MessageIdentities.AudioMosUplink, and it has no calculation start or
 * stop times. It does not override serialization, so its stream layout and size are those of
 * AudioMosBaseFrame.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.QualityMeasurement
{
    [Serializable]
    public class AudioMosUplinkFrame : AudioMosBaseFrame
    {
        /// <summary>
        /// Uses placeholder values: invalid source and result, no algorithm, MOS 0.0 and no
        /// reference name, with all optional measurements left null.
        /// </summary>
        public AudioMosUplinkFrame()
            : this(new UtcTime(), MediaSource.Invalid, MosAlgorithmType.None, MosResultType.Invalid, 0.0, null)
        {
        }

        /// <summary>
        /// Fills in ProducerIdentities.None and passes speechReferenceName on as the audio
        /// reference name.
        /// </summary>
        public AudioMosUplinkFrame(UtcTime frameUtcTime, MediaSource source, MosAlgorithmType mosAlgorithm, MosResultType resultType, double mosValue, string speechReferenceName, double? volume = null, double? delay = null, double? voiceActivity = null, double? maxContinuousMutingPercentage = null, double? delayJitter = null, SyncStatus? lastSyncStatus = null, SyncStatus? currentSyncStatus = null, double? maxLevel = null, double? speechPathDelay = null, SyncPlayResult? syncPlayResult = null, CallDirection? callDirection = null)
            : this(ProducerIdentities.None, frameUtcTime, source, mosAlgorithm, resultType, mosValue, speechReferenceName, volume, delay, voiceActivity, maxContinuousMutingPercentage, delayJitter, lastSyncStatus, currentSyncStatus, maxLevel, speechPathDelay, syncPlayResult, callDirection)
        {
        }

        /// <summary>
        /// All optional measurements, such as volume, delay, sync status and call direction, are
        /// nullable and go to the base unchanged.
        /// </summary>
        public AudioMosUplinkFrame(ProducerIdentity producerIdentity, UtcTime frameUtcTime, MediaSource source, MosAlgorithmType mosAlgorithm, MosResultType resultType, double mosValue, string audioReferenceName, double? volume = null, double? delay = null, double? voiceActivity = null, double? maxContinuousMutingPercentage = null, double? delayJitter = null, SyncStatus? lastSyncStatus = null, SyncStatus? currentSyncStatus = null, double? maxLevel = null, double? speechPathDelay = null, SyncPlayResult? syncPlayResult = null, CallDirection? callDirection = null)
            : base(producerIdentity, MessageIdentities.AudioMosUplink, frameUtcTime, source, mosAlgorithm, resultType, mosValue, audioReferenceName, volume, delay, voiceActivity, maxContinuousMutingPercentage, delayJitter, lastSyncStatus, currentSyncStatus, maxLevel, speechPathDelay, syncPlayResult, callDirection)
        {
        }
    }
}
