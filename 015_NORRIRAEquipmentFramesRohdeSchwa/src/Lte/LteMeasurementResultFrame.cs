/*
 * Holds one LTE scanner measurement result and converts it to and from a binary stream: a channel
 * number, a timestamp, a device time, and lists of per-signal, wideband and MIMO results.
 * Deserialize reads the fields in a fixed order, gated by the serialized version. Serialize always
 * writes the full 1.1 layout. SerializeSize must add up exactly the bytes Serialize writes. The
 * static currentVersion is shared by every instance and is the version the parameterless
 * constructor hands to the base frame.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using JetBrains.Annotations;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    [CLSCompliant(false), Serializable]
    public class LteMeasurementResultFrame : ObjectFrame
    {
        /// <summary>
        /// Starts at Version_1_1 and is overwritten by every call to the version constructor, so a
        /// later parameterless construction uses whatever version was passed last.
        /// </summary>
        private static Version currentVersion;

        static LteMeasurementResultFrame()
        {
            currentVersion = SerializeVersion.Version_1_1;
        }
        
        public LteMeasurementResultFrame(Version version)
            : base((MessageIdentity)44291, version)
        {
            currentVersion = version;
            // The lists start empty, so a frame read from pre-1.1 data still exposes non-null
            // wideband and MIMO collections even though those reads are skipped.
            Signals = new Collection<Signal>();
            WidebandSignals = new Collection<WidebandSignal>();
            MimoResults = new Collection<Mimo>();
        }

        /// <summary>
        /// A frame at the current version, to be filled by Deserialize.
        /// </summary>
        public LteMeasurementResultFrame()
            : this(currentVersion)
        {
        }

        public int ChannelNumber
        {
            get;
            internal set;
        }

        public int Timestamp
        {
            get;
            internal set;
        }

        public long DeviceTime
        {
            get;
            internal set;
        }

        public Collection<Signal> Signals
        {
            get;
            internal set;
        }
        
        public LtePduResult PduResult
        {
            get;
            internal set;
        }
        
        public Collection<WidebandSignal> WidebandSignals
        {
            get;
            internal set;
        }
        
        public Collection<Mimo> MimoResults
        {
            get;
            internal set;
        }
        
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            var reader = new BinaryReader(input);
            
            // Data older than 1.0 reads nothing and leaves every property at its constructor
            // default.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                ChannelNumber = reader.ReadInt32();
                Timestamp = reader.ReadInt32();
                DeviceTime = reader.ReadInt64();
                Signals = new Collection<Signal>(ObjectFrameSerializationHelper.DeserializeList(reader, Signal.Deserialize));
            }
            
            // The 1.1 lists follow the 1.0 block directly in the stream, so the two blocks must
            // stay in this order.
            if (serializedVersion >= SerializeVersion.Version_1_1)
            {
                WidebandSignals = new Collection<WidebandSignal>(ObjectFrameSerializationHelper.DeserializeList(reader, WidebandSignal.Deserialize));
                MimoResults = new Collection<Mimo>(ObjectFrameSerializationHelper.DeserializeList(reader, Mimo.Deserialize));
            }
        }

        protected override void Serialize(Stream output)
        {
            var writer = new BinaryWriter(output);

            // No version is written here. The order ChannelNumber, Timestamp, DeviceTime, Signals,
            // WidebandSignals, MimoResults must match what Deserialize reads for 1.1.
            writer.Write(ChannelNumber);
            writer.Write(Timestamp);
            writer.Write(DeviceTime);

            ObjectFrameSerializationHelper.Serialize(writer, Signals, (binaryWriter, item) =>
            {
                item.Serialize(binaryWriter);
            });

            ObjectFrameSerializationHelper.Serialize(writer, WidebandSignals, (binaryWriter, item) =>
            {
                item.Serialize(binaryWriter);
            });

            ObjectFrameSerializationHelper.Serialize(writer, MimoResults, (binaryWriter, item) =>
            {
                item.Serialize(binaryWriter);
            });
        }

        protected override int SerializeSize
        {
            get
            {
                var size = 0;

                // The fixed part is 4 + 4 + 8 = 16 bytes, matching the Int32, Int32 and Int64
                // writes in Serialize; the three list sizes follow in the same order.
                size += 4; // ChannelNumber
                size += 4; // Timestamp
                size += 8; // DeviceTime

                size += ObjectFrameSerializationHelper.SerializeSize(Signals, item => item.SerializeSize());
                size += ObjectFrameSerializationHelper.SerializeSize(WidebandSignals, item => item.SerializeSize());
                size += ObjectFrameSerializationHelper.SerializeSize(MimoResults, item => item.SerializeSize());

                return size;
            }
        }
    }
}
