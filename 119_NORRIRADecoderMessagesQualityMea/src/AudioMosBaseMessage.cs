using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.QualityMeasurement;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.QualityMeasurement
{
    /// <summary>
    /// This is a base class for AudioMos Uplink and Downlink messages.
    /// </summary>
    [Serializable]
    [Message((MessageIdentity)0)]
    [ParentMessage(0, typeof (QualityMeasurementObjectMessage))]
    public class AudioMosBaseMessage : QualityMeasurementObjectMessage
    {
        /// <summary>
        /// Gets the Source of audio information used to calculate audio quality.
        /// </summary>
        /// <value>The specified audio source.</value>
        public MediaSource Source
        {
            // Every getter casts Frame to AudioMosBaseFrame again on each read and caches nothing.
            // A frame of another type passes construction but throws InvalidCastException on the
            // first property read.
            get { return ((AudioMosBaseFrame) Frame).Source; }
        }

        /// <summary>
        /// Gets the delay in milliseconds between operations performed at two points in the global speech path between two parties.
        /// </summary>
        /// <value>Delay getter<br />The delay in milliseconds between operations performed at two points in the global speech path between two parties.</value>
        public double? Delay
        {
            // Delay is nullable, like most metrics here, so callers must handle null. Only Source,
            // MosAlgorithm, ResultType, MosValue and AudioReferenceName come back as plain values.
            get { return ((AudioMosBaseFrame) Frame).Delay; }
        }

        /// <summary>
        /// Gets the Algorithm type for the MOS Value calculation.
        /// </summary>
        /// <value>The MOS algorithm.</value>
        public MosAlgorithmType MosAlgorithm
        {
            get { return ((AudioMosBaseFrame) Frame).MosAlgorithm; }
        }

        /// <summary>
        /// Gets the result of the MOS calculation.
        /// </summary>
        /// <value>The specified mos result type.</value>
        public MosResultType ResultType
        {
            get { return ((AudioMosBaseFrame) Frame).ResultType; }
        }

        /// <summary>
        /// Gets numeric value for the audio quality.
        /// </summary>
        /// <value>The MOS value.</value>
        public double MosValue
        {
            // MosValue is a plain double, so unlike the optional metrics around it, it always
            // returns a number.
            get { return ((AudioMosBaseFrame) Frame).MosValue; }
        }

        /// <summary>
        /// Gets the audio reference file name. 
        /// </summary>
        /// <value>The audio reference file name.</value>
        public string AudioReferenceName
        {
            // The name is passed through as the frame holds it. This getter adds no null or empty
            // check.
            get { return ((AudioMosBaseFrame) Frame).AudioReferenceName; }
        }

        /// <summary>
        /// Gets the volume level in dB compared to the reference audio signal.
        /// </summary>
        /// <value>The volume applied to correct for playback level differences.</value>
        public double? Volume
        {
            get { return ((AudioMosBaseFrame) Frame).Volume; }
        }

        /// <summary>
        /// Gets degree of sound signal activity. 0% equals no speech is detected and 100% means speech activity all the time.
        /// </summary>
        /// <value>The voice activity.</value>
        public double? VoiceActivity
        {
            get { return ((AudioMosBaseFrame) Frame).VoiceActivity; }
        }

        /// <summary>
        /// Gets the percentage of the raw audio that was discarded due to muting.
        /// </summary>
        /// <value>The max continuous muting percentage.</value>
        public double? MaxContinuousMutingPercentage
        {
            get { return ((AudioMosBaseFrame) Frame).MaxContinuousMutingPercentage; }
        }

        /// <summary>
        /// Gets the delay jitter - the  mean absolute frame to frame delay variation.
        /// </summary>
        /// <value>The delay jitter.</value>
        public double? DelayJitter
        {
            get { return ((AudioMosBaseFrame) Frame).DelayJitter; }
        }

        /// <summary>
        /// Gets last audio synchronization status.
        /// </summary>
        /// <value>The last sync status.</value>
        public SyncStatus? LastSyncStatus
        {
            // LastSyncStatus and CurrentSyncStatus share one enum, and either can be null
            // independently of the other.
            get { return ((AudioMosBaseFrame) Frame).LastSyncStatus; }
        }

        /// <summary>
        /// Gets the current audio synchronization status.
        /// </summary>
        /// <value>The current sync status.</value>
        public SyncStatus? CurrentSyncStatus
        {
            get { return ((AudioMosBaseFrame) Frame).CurrentSyncStatus; }
        }

        /// <summary>
        /// Gets highest audio level measured from the raw samples.
        /// </summary>
        /// <value>The max level.</value>
        public double? MaxLevel
        {
            get { return ((AudioMosBaseFrame) Frame).MaxLevel; }
        }

        /// <summary>
        /// Gets the transmission delay between caller and callee in milliseconds.
        /// </summary>
        /// <value>The speech path delay.</value>
        public double? SpeechPathDelay
        {
            get { return ((AudioMosBaseFrame) Frame).SpeechPathDelay; }
        }

        /// <summary>
        /// Gets the audio synchronization play result.
        /// </summary>
        /// <value>The sync play result.</value>
        public SyncPlayResult? SyncPlayResult
        {
            // This property and CallDirection have the same names as their types. Inside this
            // class, an unqualified SyncPlayResult or CallDirection is resolved as property or
            // type by context, which matters when adding code that uses the enum members.
            get { return ((AudioMosBaseFrame) Frame).SyncPlayResult; }
        }

        /// <summary>
        /// Gets the identifier telling if the measurement has been performed from caller to callee
        /// (LocalCallout) or from callee to caller (LocalCallin).
        /// </summary>
        /// <value>Measurement has been performed from caller to callee.</value>
        public CallDirection? CallDirection
        {
            get { return ((AudioMosBaseFrame) Frame).CallDirection; }
        }

        /// <summary>
        /// Initializes a new instance of the 'AudioMosBaseMessage' class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">Object frame.</param>
        protected AudioMosBaseMessage(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }
    }
}
