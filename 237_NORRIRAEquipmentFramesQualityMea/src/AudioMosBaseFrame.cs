/*
 * Defines an abstract frame that carries one audio MOS measurement and converts it to and from a
 * binary stream. The constructor fills every value once through private setters, except three that
 * stay publicly settable. Deserialize reads the base data first, then a fixed block, then, for
 * version 1.1 and later, a list of tagged optional values that ends with a None tag. Serialize
 * writes the same layout in the 1.1 form, writing only the optional values that are not null, and
 * SerializeSize must add up to exactly the bytes Serialize writes.
 */
namespace NORRIRA.Equipment.Frames.QualityMeasurement
{
    using System;
    using System.IO;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
    using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The audio mos base frame class.
    /// </summary>
    [Serializable]
    public abstract class AudioMosBaseFrame : QualityMeasurementObjectFrame
    {
        #region Fields

        private MediaSource _mediaSource;
        /// <summary>
        /// Every nullable field is optional on the wire: null means the value is left out of the
        /// serialized frame rather than written as a default.
        /// </summary>
        private double? _delay;
        private MosAlgorithmType _mosAlgorithm;
        private MosResultType _resultType;
        private double _mosValue;
        private string _audioReferenceName;
        private double? _volume;
        private double? _voiceActivity;
        private double? _maxContinuousMutingPercentage;
        private double? _delayJitter;
        private SyncStatus? _lastSyncStatus;
        private SyncStatus? _currentSyncStatus;
        private double? _maxLevel;
        private double? _speechPathDelay;
        private SyncPlayResult? _syncPlayResult;
        private CallDirection? _callDirection;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AudioMosBaseFrame"/> class.
        /// </summary>
        protected AudioMosBaseFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, UtcTime frameUtcTime, MediaSource source, MosAlgorithmType mosAlgorithm, MosResultType resultType, double mosValue, string audioReferenceName, double? volume, double? delay, double? voiceActivity, double? maxContinuousMutingPercentage, double? delayJitter, SyncStatus? lastSyncStatus, SyncStatus? currentSyncStatus, double? maxLevel, double? speechPathDelay, SyncPlayResult? syncPlayResult, CallDirection? callDirection)
            : base(producerIdentity, messageIdentity, CurrentVersion, frameUtcTime)
        {
            // Arguments are stored as given, with no range or null checks, so an optional value
            // passed as null is simply never written.
            Source = source;
            MosAlgorithm = mosAlgorithm;
            ResultType = resultType;
            MosValue = mosValue;
            AudioReferenceName = audioReferenceName;
            Volume = volume;
            Delay = delay;
            VoiceActivity = voiceActivity;
            MaxContinuousMutingPercentage = maxContinuousMutingPercentage;
            DelayJitter = delayJitter;
            LastSyncStatus = lastSyncStatus;
            CurrentSyncStatus = currentSyncStatus;
            MaxLevel = maxLevel;
            SpeechPathDelay = speechPathDelay;
            SyncPlayResult = syncPlayResult;
            CallDirection = callDirection;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets mos frame media source (encoded or decoded).
        /// </summary>
        public MediaSource Source
        {
            get { return _mediaSource; }
            private set { _mediaSource = value; }
        }

        /// <summary>
        /// Gets delay of the test.
        /// </summary>
        public double? Delay
        {
            get { return _delay; }
            private set { _delay = value; }
        }

        /// <summary>
        /// Gets mos algorithm, used by called.
        /// </summary>
        public MosAlgorithmType MosAlgorithm
        {
            get { return _mosAlgorithm; }
            private set { _mosAlgorithm = value; }
        }

        /// <summary>
        /// Gets result type of the test.
        /// </summary>
        public MosResultType ResultType
        {
            get { return _resultType; }
            private set { _resultType = value; }
        }

        /// <summary>
        /// Gets mos value of the test.
        /// </summary>
        public double MosValue
        {
            get { return _mosValue; }
            private set { _mosValue = value; }
        }

        /// <summary>
        /// Gets audio reference name.
        /// </summary>
        public string AudioReferenceName
        {
            get { return _audioReferenceName; }
            private set { _audioReferenceName = value; }
        }

        /// <summary>
        /// Gets speech value.
        /// </summary>
        public double? Volume
        {
            get { return _volume; }
            private set { _volume = value; }
        }

        /// <summary>
        /// Gets voice activity.
        /// </summary>
        public double? VoiceActivity
        {
            get { return _voiceActivity; }
            private set { _voiceActivity = value; }
        }

        /// <summary>
        /// Gets maximum mute time percentage.
        /// </summary>
        public double? MaxContinuousMutingPercentage
        {
            get { return _maxContinuousMutingPercentage; }
            private set { _maxContinuousMutingPercentage = value; }
        }

        /// <summary>
        /// Gets delay jitter.
        /// </summary>
        public double? DelayJitter
        {
            get { return _delayJitter; }
            private set { _delayJitter = value; }
        }

        /// <summary>
        /// Gets last audio synchronization process status.
        /// </summary>
        public SyncStatus? LastSyncStatus
        {
            get { return _lastSyncStatus; }
            private set { _lastSyncStatus = value; }
        }

        /// <summary>
        /// Gets current audio synchronization process status.
        /// </summary>
        public SyncStatus? CurrentSyncStatus
        {
            get { return _currentSyncStatus; }
            private set { _currentSyncStatus = value; }
        }

        /// <summary>
        /// Gets maximal audio level.
        /// </summary>
        public double? MaxLevel
        {
            get { return _maxLevel; }
            private set { _maxLevel = value; }
        }

        /// <summary>
        /// Gets speech path delay.
        /// </summary>
        public double? SpeechPathDelay
        {
            get { return _speechPathDelay; }
            // Unlike most values, this setter is public, so the value can change after
            // construction; any change alters both the bytes Serialize writes and the count
            // SerializeSize returns.
            set { _speechPathDelay = value; }
        }

        /// <summary>
        /// Gets audio synchronization play result.
        /// </summary>
        public SyncPlayResult? SyncPlayResult
        {
            get { return _syncPlayResult; }
            // Public setter: setting this to null removes its tagged entry and its 2 bytes from
            // the serialized frame.
            set { _syncPlayResult = value; }
        }

        /// <summary>
        /// Gets call direction.
        /// </summary>
        public CallDirection? CallDirection
        {
            get { return _callDirection; }
            // Public setter, with the same effect on serialization as SyncPlayResult: null removes
            // its 2-byte tagged entry.
            set { _callDirection = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Deserializes the specified serialized mos base frame.
        /// </summary>
        /// <param name="input">The stream.</param>
        /// <param name="serializedVersion">The serialized version.</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // The base reads first so the stream is positioned past its data; the shown base
            // throws ArgumentOutOfRangeException for any version above 1.1 before anything here is
            // read.
            base.Deserialize(input, serializedVersion);

            // The reader is not disposed, which leaves the caller's stream open; disposing a
            // BinaryReader would close it.
            var reader = new BinaryReader(input);
            // Enums are read as 4-byte integers with no check against defined values, so an
            // unknown number becomes an undefined enum value.
            Source = (MediaSource)reader.ReadInt32();

            // Frames older than 1.1 store the delay as an Int32 between Source and MosAlgorithm;
            // it is widened to a double here, so an old value of 120 becomes 120.0.
            if (serializedVersion < SerializeVersion.Version_1_1)
            {
                Delay = reader.ReadInt32();
            }

            // This fixed block must be read in the same order Serialize writes it: algorithm,
            // result type, MOS value, reference name.
            MosAlgorithm = (MosAlgorithmType)reader.ReadInt32();
            ResultType = (MosResultType)reader.ReadInt32();
            // The MOS value travels as a 4-byte float, so a round trip loses precision; 3.14159265
            // comes back as about 3.1415927.
            MosValue = reader.ReadSingle();
            AudioReferenceName = ObjectFrameSerializationHelper.DeserializeString(reader);

            // In 1.1 frames the delay moves into the tagged list below, so it may be absent and
            // stay null.
            if (serializedVersion >= SerializeVersion.Version_1_1)
            {
                AudioMosFrameOptionalField fields = AudioMosFrameOptionalField.None;
                // Each entry is a one-byte tag followed by its payload, and a None tag ends the
                // list; if the stream ends before None, ReadByte throws EndOfStreamException.
                // Example: Volume 0.5 plus CallDirection reads as the Volume tag, 8 bytes of
                // double, the CallDirection tag, 1 byte, then None.
                while ((fields = (AudioMosFrameOptionalField)reader.ReadByte()) != AudioMosFrameOptionalField.None)
                {
                    // Tags may arrive in any order, and if a tag repeats, the later value
                    // overwrites the earlier one.
                    switch (fields)
                    {
                        case AudioMosFrameOptionalField.Volume:
                            Volume = reader.ReadDouble();
                            break;
                        case AudioMosFrameOptionalField.Delay:
                            Delay = reader.ReadDouble();
                            break;
                        case AudioMosFrameOptionalField.VoiceActivity:
                            VoiceActivity = reader.ReadDouble();
                            break;
                        case AudioMosFrameOptionalField.SpeechPathDelay:
                            SpeechPathDelay = reader.ReadDouble();
                            break;
                        case AudioMosFrameOptionalField.DelayJitter:
                            DelayJitter = reader.ReadDouble();
                            break;
                        case AudioMosFrameOptionalField.LastSyncStatus:
                            // Status and result enums are stored as a single byte each, unlike the
                            // 4-byte enums in the fixed block.
                            LastSyncStatus = (SyncStatus)reader.ReadByte();
                            break;
                        case AudioMosFrameOptionalField.MaxLevel:
                            MaxLevel = reader.ReadDouble();
                            break;
                        case AudioMosFrameOptionalField.MaxContinuousMutingPercentage:
                            MaxContinuousMutingPercentage = reader.ReadDouble();
                            break;
                        case AudioMosFrameOptionalField.SyncPlayResult:
                            SyncPlayResult = (SyncPlayResult)reader.ReadByte();
                            break;
                        case AudioMosFrameOptionalField.CurrentSyncStatus:
                            CurrentSyncStatus = (SyncStatus)reader.ReadByte();
                            break;
                        case AudioMosFrameOptionalField.CallDirection:
                            CallDirection = (CallDirection)reader.ReadByte();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Serializes this instance to the output stream.
        /// </summary>
        /// <param name="output">The stream.</param>
        protected override void Serialize(Stream output)
        {
            // Base data is written first, mirroring the read order in Deserialize.
            base.Serialize(output);

            // As with the reader, the writer is left undisposed so the caller's stream stays open.
            var writer = new BinaryWriter(output);
            // The layout written is always the 1.1 form: no Int32 delay after Source, because the
            // frame is built with CurrentVersion, which is 1.1.
            writer.Write((int)Source);
            writer.Write((int)MosAlgorithm);
            writer.Write((int)ResultType);
            // The MOS value is narrowed to float, which matches ReadSingle on the read side and
            // the 4 bytes counted in SerializeSize.
            writer.Write((float)MosValue);
            ObjectFrameSerializationHelper.Serialize(writer, AudioReferenceName);

            // Tagged entries are written in a fixed order that differs from the read switch; this
            // is harmless because the reader dispatches on each tag.
            if (Volume != null)
            {
                writer.Write((byte)AudioMosFrameOptionalField.Volume);
                writer.Write((double)Volume);
            }

            if (Delay != null)
            {
                writer.Write((byte)AudioMosFrameOptionalField.Delay);
                writer.Write((double)Delay);
            }

            if (MaxContinuousMutingPercentage != null)
            {
                writer.Write((byte)AudioMosFrameOptionalField.MaxContinuousMutingPercentage);
                writer.Write((double)MaxContinuousMutingPercentage);
            }

            if (VoiceActivity != null)
            {
                writer.Write((byte)AudioMosFrameOptionalField.VoiceActivity);
                writer.Write((double)VoiceActivity);
            }

            if (DelayJitter != null)
            {
                writer.Write((byte)AudioMosFrameOptionalField.DelayJitter);
                writer.Write((double)DelayJitter);
            }

            // The nullable enum is cast to byte and cast back on read, so enum values above 255
            // would not survive a round trip.
            if (LastSyncStatus != null)
            {
                writer.Write((byte)AudioMosFrameOptionalField.LastSyncStatus);
                writer.Write((byte)LastSyncStatus);
            }

            if (CurrentSyncStatus != null)
            {
                writer.Write((byte)AudioMosFrameOptionalField.CurrentSyncStatus);
                writer.Write((byte)CurrentSyncStatus);
            }

            if (MaxLevel != null)
            {
                writer.Write((byte)AudioMosFrameOptionalField.MaxLevel);
                writer.Write((double)MaxLevel);
            }

            if (SpeechPathDelay != null)
            {
                writer.Write((byte)AudioMosFrameOptionalField.SpeechPathDelay);
                writer.Write((double)SpeechPathDelay);
            }

            if (SyncPlayResult != null)
            {
                writer.Write((byte)AudioMosFrameOptionalField.SyncPlayResult);
                writer.Write((byte)SyncPlayResult);
            }

            if (CallDirection != null)
            {
                writer.Write((byte)AudioMosFrameOptionalField.CallDirection);
                writer.Write((byte)CallDirection);
            }
            // The None terminator is always written, even when no optional value is set, so the
            // reader's loop always stops and SerializeSize always counts 1 byte for it.
            writer.Write((byte)AudioMosFrameOptionalField.None);
        }

        /// <summary>
        /// Gets the size of the serialized audio mos base frame.
        /// </summary>
        /// <returns>The size of the serialized audio mos base frame.</returns>
        protected override int SerializeSize
        {
            get
            {
                // Fixed part: 4 bytes each for the three Int32 enums and the float MOS value. Each
                // double entry costs 9 bytes (1 tag plus 8 data), each byte entry costs 2, and the
                // terminator costs 1. Example: with only Volume and CallDirection set, the size is
                // base + 16 + 9 + 2 + 1 + the string size, that is base + 28 + string size. Any
                // new optional field has to be added here as well as in Serialize, or the total
                // will be wrong.
                return
                    base.SerializeSize + 4 + 4 + 4 + 4 +
                    ((Volume != null) ? 9 : 0) +
                    ((Delay != null) ? 9 : 0) +
                    ((MaxContinuousMutingPercentage != null) ? 9 : 0) +
                    ((VoiceActivity != null) ? 9 : 0) +
                    ((DelayJitter != null) ? 9 : 0) +
                    ((LastSyncStatus != null) ? 2 : 0) +
                    ((CurrentSyncStatus != null) ? 2 : 0) +
                    ((MaxLevel != null) ? 9 : 0) +
                    ((SpeechPathDelay != null) ? 9 : 0) +
                    ((SyncPlayResult != null) ? 2 : 0) +
                    ((CallDirection != null) ? 2 : 0) +
                    1 +
                    ObjectFrameSerializationHelper.SerializeSize(AudioReferenceName);
            }
        }

        #endregion
    }
}
