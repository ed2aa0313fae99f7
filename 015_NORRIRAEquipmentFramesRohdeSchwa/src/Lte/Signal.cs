/*
 * Describes one detected LTE signal and reads and writes it as a self-versioned binary record.
 * Each record opens with two version bytes (major, then minor), followed by fixed integer and
 * float fields, a flagged optional ratio, the reference signal, a flagged optional channel impulse
 * response and a counted list of power values. Deserialize builds a default Signal through the
 * parameterless constructor and overwrites its parts. Serialize fills in missing sub-objects
 * before writing, and SerializeSize has to count the same bytes Serialize emits.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using JetBrains.Annotations;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    [Serializable]
    public class Signal : SerializableItem
    {
        #region Static Constructor

        /// <summary>
        /// The version stamped on every record Serialize writes, regardless of the version passed
        /// to the constructor.
        /// </summary>
        private static readonly Version CurrentVersion;

        static Signal()
        {
            CurrentVersion = SerializeVersion.Version_1_0;
        }

        #endregion Static Constructor
        
        #region Constructors

        public Signal()
        {
            Initialize(CurrentVersion);
        }

        public Signal([NotNull] Version version)
        {
            Initialize(version);
        }

        #endregion Constructors

        #region Properties

        private int physicalCellIdentity;

        public int PhysicalCellIdentity
        {
            get { return physicalCellIdentity; }
            internal set { physicalCellIdentity = value; }
        }

        private int scannerBaseStationIdentity;
        public int ScannerBaseStationIdentity
        {
            get { return scannerBaseStationIdentity; }
            internal set { scannerBaseStationIdentity = value; }
        }

        private Symbol symbolsPerSlot;
        public Symbol SymbolsPerSlot
        {
            get { return symbolsPerSlot; }
            internal set { symbolsPerSlot = value; }
        }

        private DuplexMode duplexMode;

        public DuplexMode DuplexMode
        {
            get { return duplexMode; }
            internal set { duplexMode = value; }
        }

        private float? optionalSecondarySyncToPrimarySyncRatio;

        /// <summary>
        /// Null means the value is absent: Serialize then writes only a false flag and no float,
        /// and SerializeSize skips its 4 bytes.
        /// </summary>
        public float? OptionalSecondarySyncToPrimarySyncRatio
        {
            get { return optionalSecondarySyncToPrimarySyncRatio; }
            internal set { optionalSecondarySyncToPrimarySyncRatio = value; }
        }

        private float estimatedTimeDrift;

        public float EstimatedTimeDrift
        {
            get { return estimatedTimeDrift; }
            internal set { estimatedTimeDrift = value; }
        }

        private float sigmaTimeDrift;

        public float SigmaTimeDrift
        {
            get { return sigmaTimeDrift; }
            internal set { sigmaTimeDrift = value; }
        }

        private ReferenceSignal referenceSignal;
        
        public ReferenceSignal ReferenceSignal
        {
            get { return referenceSignal; }
            internal set { referenceSignal = value; }
        }
        
        private ChannelImpulseResponse optionalChannelImpulseResponse;
        
        /// <summary>
        /// Initialize sets this to an empty response, so a newly built Signal writes a CIR unless
        /// it is set to null first.
        /// </summary>
        public ChannelImpulseResponse OptionalChannelImpulseResponse
        {
            get { return optionalChannelImpulseResponse; }
            internal set { optionalChannelImpulseResponse = value; }
        }
        
        private Collection<PowerValue> powerValues;

        public Collection<PowerValue> PowerValues
        {
            get { return powerValues; }
            internal set { powerValues = value; }
        }

        #endregion Properties

        internal static Signal Deserialize([NotNull] BinaryReader reader)
        {
            // The two header bytes are major then minor, the order Serialize writes them. For a
            // record below 1.0 the header is consumed and a default Signal is returned.
            var version = new Version(reader.ReadByte(), reader.ReadByte());

            var signal = new Signal();

            if (version >= SerializeVersion.Version_1_0)
            {
                signal.PhysicalCellIdentity = reader.ReadInt32();
                signal.ScannerBaseStationIdentity = reader.ReadInt32();
                signal.SymbolsPerSlot = (Symbol)reader.ReadInt32();

                signal.DuplexMode = (DuplexMode)reader.ReadInt32();

                // A true flag is followed by a 4-byte float; on false nothing more is read and the
                // ratio stays null.
                if (reader.ReadBoolean())
                    signal.OptionalSecondarySyncToPrimarySyncRatio = reader.ReadSingle();

                signal.EstimatedTimeDrift = reader.ReadSingle();
                signal.SigmaTimeDrift = reader.ReadSingle();
                signal.ReferenceSignal = ReferenceSignal.Deserialize(reader);

                // When the flag is false, the CIR created by the constructor is replaced with
                // null.
                if (reader.ReadBoolean())
                    signal.OptionalChannelImpulseResponse = ChannelImpulseResponse.Deserialize(reader);
                else
                    signal.OptionalChannelImpulseResponse = null;

                signal.PowerValues = new Collection<PowerValue>(ObjectFrameSerializationHelper.DeserializeList(reader, r => PowerValue.Deserialize(r)));
            }

            return signal;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            // Casting to byte keeps only the low 8 bits, so the header holds major and minor
            // values from 0 to 255.
            writer.Write((byte)CurrentVersion.Major);
            writer.Write((byte)CurrentVersion.Minor);
            writer.Write(PhysicalCellIdentity);
            writer.Write(ScannerBaseStationIdentity);
            writer.Write((int)SymbolsPerSlot);
            writer.Write((int)DuplexMode);
            writer.Write(OptionalSecondarySyncToPrimarySyncRatio.HasValue);

            if (OptionalSecondarySyncToPrimarySyncRatio.HasValue)
                writer.Write(OptionalSecondarySyncToPrimarySyncRatio.Value);

            writer.Write(EstimatedTimeDrift);
            writer.Write(SigmaTimeDrift);

            // Serialize changes the object itself: a null reference signal is replaced by a
            // default one, and further down a missing CIR peak list and a null power list are
            // created, so each written record has every part Deserialize reads.
            if (ReferenceSignal == null)
                ReferenceSignal = new ReferenceSignal();

            ReferenceSignal.Serialize(writer);

            var hasCir = OptionalChannelImpulseResponse != null; 
            writer.Write(hasCir);
            if (hasCir)
            {
                // When Peaks is null, the power delay profile is also replaced with an empty one,
                // even if it was already set; a non-null Peaks leaves both as they are.
                if (OptionalChannelImpulseResponse.Peaks == null)
                {
                    OptionalChannelImpulseResponse.Peaks = new Collection<Peak>();
                    OptionalChannelImpulseResponse.PowerDelayProfile = new PowerDelayProfile
                    {
                        Values = new Collection<PowerDelayProfileValue>()
                    };
                }

                OptionalChannelImpulseResponse.Serialize(writer);
            }

            if (PowerValues == null)
                PowerValues = new Collection<PowerValue>();

            ObjectFrameSerializationHelper.Serialize(writer, PowerValues, (binaryWriter, item) =>
            {
                item.Serialize(binaryWriter);
            });
        }

        internal override int SerializeSize()
        {
            // Worked total: 2 header bytes + 4 ints (16) + flag (1) + ratio (4 if present) + two
            // floats (8) + flag (1) gives 28 bytes without the ratio or 32 with it. The reference
            // signal, the CIR and the power-value list are added to that.
            int size = 2;
            size += sizeof(int);
            size += sizeof (int);
            size += sizeof(int);
            size += sizeof(int);
            size += sizeof(bool);
            size += OptionalSecondarySyncToPrimarySyncRatio == null ? 0 : sizeof (float);
            size += sizeof (float);
            size += sizeof (float);
            size += ReferenceSignal.SerializeSize();
            size += sizeof(bool);

            size += OptionalChannelImpulseResponse == null ? 0 : OptionalChannelImpulseResponse.SerializeSize();

            size += ObjectFrameSerializationHelper.SerializeSize(PowerValues, item => item.SerializeSize());

            return size;
        }

        /// <summary>
        /// Builds the default sub-objects at the given version: an empty reference signal, an empty
        /// power list, and a non-null CIR with empty peaks and an empty power delay profile.
        /// </summary>
        private void Initialize([NotNull] Version version)
        {
            ReferenceSignal = new ReferenceSignal(version);
            PowerValues = new Collection<PowerValue>();
            OptionalChannelImpulseResponse = new ChannelImpulseResponse(version);
            OptionalChannelImpulseResponse.Peaks = new Collection<Peak>();
            OptionalChannelImpulseResponse.PowerDelayProfile = new PowerDelayProfile(version);
            OptionalChannelImpulseResponse.PowerDelayProfile.Values = new Collection<PowerDelayProfileValue>();
            PowerValues = new Collection<PowerValue>();
        }
    }
}
