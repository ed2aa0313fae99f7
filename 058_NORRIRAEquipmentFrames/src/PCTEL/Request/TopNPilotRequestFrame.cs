/*
 * Describes a top-N pilot scan request as a versioned binary frame. The base class writes or reads
 * its own part first. This class then appends its scan settings in a fixed order: pilot count,
 * data modes, channels, timing bytes, chip window and threshold, and, from version 1.1, dwell time
 * and layer 3 message types. Deserialize, Serialize and SerializeSize must list the same fields in
 * the same order under the same version checks, or byte offsets and the declared size drift apart.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.PCTEL.Response;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL.Request
{
    [Serializable]
    [CLSCompliant(false)]
    public class TopNPilotRequestFrame : PctelApiRequestFrame
    {
        /// <summary>
        /// Shared by all instances and passed to the base by the constructor, so a change made
        /// through DefaultSerializeVersion affects only frames created afterwards.
        /// </summary>
        static Version defaultVersion = SerializeVersion.Version_1_1;

        public TopNPilotRequestFrame()
            : base(NORRIRA.IdentityRepository.MessageIdentity.TopNPilotScanRequest, defaultVersion)
        {
        }

        /// <summary>
        /// Runtime serialization skips these fields; their contents travel only through the
        /// Serialize and Deserialize overrides below.
        /// </summary>
        [NonSerialized]
        byte correlationTaps;
        [NonSerialized]
        ushort numberOfPilots;

        [NonSerialized]
        Collection<UInt32> dataModes;
        [NonSerialized]
        ChannelList channels;

        [NonSerialized]
        byte timeOffset;
        [NonSerialized]
        byte timingMode;
        [NonSerialized]
        UInt16 chipWindowSize;

        [NonSerialized]
        float pnThreshold;
        [NonSerialized]
        UInt32 dwellingTime;

        [NonSerialized]
        Collection<UInt32> layer3MessageTypes;

        public UInt16 NumberOfPilots
        {
            get { return numberOfPilots; }
            internal set { numberOfPilots = value; }
        }

        /// <summary>
        /// Gets the data modes.
        /// </summary>
        public Collection<UInt32> DataModes
        {
            get { return dataModes; }
            internal set { dataModes = value; }
        }

        /// <summary>
        /// Gets the channels.
        /// </summary>
        public ChannelList Channels
        {
            get { return channels; }
            internal set { channels = value; }
        }

        /// <summary>
        /// Gets the time offset.
        /// </summary>
        public byte TimeOffset
        {
            get { return timeOffset; }
            internal set { timeOffset = value; }
        }

        /// <summary>
        /// Gets the correlation taps.
        /// </summary>
        public byte CorrelationTaps
        {
            get { return correlationTaps; }
            internal set
            {
                correlationTaps = value;
            }
        }

        /// <summary>
        /// Gets the timing mode.
        /// </summary>
        public byte TimingMode
        {
            get { return timingMode; }
            internal set { timingMode = value; }
        }

        /// <summary>
        /// Gets the size of the chip window.
        /// </summary>
        public UInt16 ChipWindowSize
        {
            get { return chipWindowSize; }
            internal set { chipWindowSize = value; }
        }

        /// <summary>
        /// Gets the pn threshold.
        /// </summary>
        public float PnThreshold
        {
            get { return pnThreshold;}
            internal set
            {
                pnThreshold = value;
            }
        }

        public uint DwellingTime
        {
            get { return dwellingTime; }
            internal set
            {
                dwellingTime = value;
            }
        }

        /// <summary>
        /// Gets the layer3 message types.
        /// </summary>
        public Collection<UInt32> Layer3MessageTypes
        {
            get { return layer3MessageTypes; }
            internal set { layer3MessageTypes = value; }
        }

        /// <summary>
        /// Gets the number of layer3 message types.
        /// </summary>
        public int NumberOfLayer3MessageTypes
        {
            // Relies on Layer3MessageTypes having been assigned. The field starts out null, and a
            // stream read at version 1.0 never assigns it.
            get { return Layer3MessageTypes.Count; }
        }

        /// <summary>
        /// Gets the serialize version.
        /// </summary>
        internal static Version DefaultSerializeVersion
        {
            get
            {
                return defaultVersion;
            }
            set
            {
                defaultVersion = value;
            }
        }

        /// <summary>
        /// Serializes the specialized frame from a stream.
        /// </summary>
        /// <param name="input">The input stream.</param>
        /// <param name="serializedVersion">The serialized version.</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // The base part comes first in the stream, so reading it first leaves the stream at
            // this frame's first byte.
            base.Deserialize(input, serializedVersion);

            var reader = new BinaryReader(input);

            // Fields are grouped by the version that introduced them, so an older stream is read
            // only as far as its version goes.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // Two little-endian bytes, matching the UInt16 write in Serialize.
                NumberOfPilots = reader.ReadUInt16();

                // Read through the shared helper so the list's length encoding matches what
                // ObjectFrameSerializationHelper.Serialize writes.
                DataModes =
                    new Collection<UInt32>(
                        ObjectFrameSerializationHelper.DeserializeList<UInt32>(reader, r => r.ReadUInt32()));
                // ChannelList reads its own encoding from the same reader, so the byte fields that
                // follow start where it stops.
                Channels = ChannelList.Deserialize(reader);
                TimeOffset = reader.ReadByte();
                CorrelationTaps = reader.ReadByte();
                TimingMode = reader.ReadByte();
                ChipWindowSize = reader.ReadUInt16();
                // A 4-byte IEEE single, the last field a version 1.0 stream carries.
                PnThreshold = reader.ReadSingle();
            }

            // Version 1.1 fields follow straight after the version 1.0 block, with nothing between
            // them.
            if (serializedVersion >= SerializeVersion.Version_1_1)
            {
                DwellingTime = reader.ReadUInt32();
                Layer3MessageTypes =
                    new Collection<uint>(
                        ObjectFrameSerializationHelper.DeserializeList<uint>(reader, r => r.ReadUInt32()));
            }
        }

        /// <summary>
        /// Serializes the specialized frame to a stream.
        /// </summary>
        /// <param name="output">The output stream.</param>
        protected override void Serialize(Stream output)
        {
            // Written before this frame's fields so the layout matches Deserialize, which reads
            // the base part first.
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);

            // The version 1.0 fields are written whatever Version is; only the 1.1 block below is
            // gated.
            writer.Write(NumberOfPilots);

            ObjectFrameSerializationHelper.Serialize(writer, DataModes,
                                                          (w, item) => w.Write(item));
            // Channels must be assigned before serializing. ChannelList writes its own layout, and
            // its length is counted through Channels.SerializeSize().
            Channels.Serialize(writer);
            writer.Write(TimeOffset);
            writer.Write(CorrelationTaps);
            writer.Write(TimingMode);
            writer.Write(ChipWindowSize);
            writer.Write(PnThreshold);
            // Tests the instance's Version. SerializeSize tests the same condition, so the
            // declared size covers exactly what is written here.
            if (Version >= SerializeVersion.Version_1_1)
            {
                writer.Write(DwellingTime);
                ObjectFrameSerializationHelper.Serialize(writer, Layer3MessageTypes,
                                                              (w, item) => w.Write(item));
            }
        }

        /// <summary>
        /// Gets the serialized size.
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                // The fixed-width version 1.0 fields add 2+1+1+1+2+4 = 11 bytes beyond the base,
                // with the data-mode list and channel list added on top. A version 1.1 frame adds
                // another 4 bytes for the dwell time, plus the helper's size for the message-type
                // list at 4 bytes per item. For example, with empty-list and channel sizes set
                // aside, a 1.1 frame is 15 bytes longer than the base part.
                return base.SerializeSize
                    + 2 //NumberOfPilots
                    + ObjectFrameSerializationHelper.SerializeSize(this.DataModes, item => 4) //DataModes
                    + Channels.SerializeSize() //Channels
                    + 1 //TimeOffset
                    + 1 //CorrelationTaps
                    + 1 //TimingMode
                    + 2 //ChipWindowSize
                    + 4 //pnThreshold
                    + (Version >= SerializeVersion.Version_1_1
                               ?  4 //DwellingTime
                                  + ObjectFrameSerializationHelper.SerializeSize(this.Layer3MessageTypes, item => 4) //Layer3MessageTypes
                               : 0);
            } 
        }
    }
}
