/*
 * Carries the settings of a request for the strongest N signals and converts them to and from
 * bytes. The settings are an RSSI threshold, a signal count, an antenna port count, a cyclic
 * prefix, a sync element, a reference element, and the channel or frequency to scan. After the
 * base part come seven fixed bytes, a 4-byte float and three single bytes. Then come the two
 * elements and the channel-or-frequency item, each of which writes itself and reports its own
 * size. Serialize, Deserialize and SerializeSize must all list these parts in one shared order.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL.Request
{
    [Serializable]
    [CLSCompliant(false)]
    public class TopNSignalScanRequestFrame : PctelApiRequestFrame
    {
        /// <summary>
        /// Given to the base constructor. Deserialize reads the payload only for data at this
        /// version or later.
        /// </summary>
        internal static Version m_defaultVersion = SerializeVersion.Version_1_0;

        public TopNSignalScanRequestFrame()
            : base(MessageIdentity.RequestTopNSignalScan, m_defaultVersion)
        {
        }

        /// <summary>
        /// These fields are NonSerialized, so runtime serialization skips them; the frame's own
        /// methods write and read them instead.
        /// </summary>
        [NonSerialized]
        private float m_carrierRssiThreshold;

        [NonSerialized]
        private byte m_numberOfSignals;

        [NonSerialized]
        private byte m_numberOfAntennaPorts;

        [NonSerialized]
        private byte m_cyclicPrefix;

        [NonSerialized]
        private TopNSignalSyncReqElement m_syncElement;

        [NonSerialized]
        private TopNSignalRefReqElement m_refElement;

        [NonSerialized]
        private ChannelOrFrequency m_channelOrFrequency;

        /// <summary>Gets the carrier RSSI threshold.</summary>
        /// <value>The carrier Rssi threshold value.</value>
        public float CarrierRssiThreshold
        {
            get
            {
                return m_carrierRssiThreshold;
            }
            internal set
            {
                m_carrierRssiThreshold = value;
            }
        }

        /// <summary>Gets the number of signals.</summary>
        /// <value>The number of signals.</value>
        public byte NumberOfSignals
        {
            get
            {
                return m_numberOfSignals;
            }
            internal set
            {
                m_numberOfSignals = value;
            }
        }

        /// <summary>Gets the number of antenna ports.</summary>
        /// <value>The number of antenna ports.</value>
        public byte NumberOfAntennaPorts
        {
            get
            {
                return m_numberOfAntennaPorts;
            }
            internal set
            {
                m_numberOfAntennaPorts = value;
            }
        }

        /// <summary>Gets the cyclic prefix.</summary>
        /// <value>The cyclic prefix.</value>
        public byte CyclicPrefix
        {
            get
            {
                return m_cyclicPrefix;
            }
            internal set
            {
                m_cyclicPrefix = value;
            }
        }

        /// <summary>Gets the synchronize element.</summary>
        /// <value>The synchronize element.</value>
        public TopNSignalSyncReqElement SyncElement
        {
            get
            {
                return m_syncElement;
            }
            internal set
            {
                m_syncElement = value;
            }
        }

        /// <summary>Gets the reference element.</summary>
        /// <value>The reference element.</value>
        public TopNSignalRefReqElement RefElement
        {
            get
            {
                return m_refElement;
            }
            internal set
            {
                m_refElement = value;
            }
        }

        /// <summary>Gets the channel or frequency.</summary>
        /// <value>Either a channel number or frequency in Hz.</value>
        public ChannelOrFrequency ChannelOrFrequency
        {
            get
            {
                return m_channelOrFrequency;
            }
            internal set
            {
                m_channelOrFrequency = value;
            }
        }

        /// <summary>Deserializes a frame.</summary>
        /// <param name="input">Input stream.</param>
        /// <param name="serializedVersion">Version of the serialized data.</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            BinaryReader reader = new BinaryReader(input);

            // Fields are read in the same order Serialize writes them. On data older than version
            // 1.0 nothing is read, and each property keeps its prior value.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // ReadSingle takes four bytes as an IEEE 754 single-precision value, which matches
                // writer.Write(float).
                CarrierRssiThreshold = reader.ReadSingle();
                NumberOfSignals = reader.ReadByte();
                NumberOfAntennaPorts = reader.ReadByte();
                CyclicPrefix = reader.ReadByte();
                // Each element reads its own bytes from the shared reader. It must consume exactly
                // what its Serialize wrote, or every later item is misread.
                SyncElement = TopNSignalSyncReqElement.Deserialize(reader);
                RefElement = TopNSignalRefReqElement.Deserialize(reader);
                ChannelOrFrequency = ChannelOrFrequency.Deserialize(reader);
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter writer = new BinaryWriter(output);

            writer.Write(CarrierRssiThreshold);
            writer.Write(NumberOfSignals);
            writer.Write(NumberOfAntennaPorts);
            writer.Write(CyclicPrefix);
            // The elements write through the same writer. Their SerializeSize results must equal
            // the bytes they write here, or the size computed below is wrong.
            SyncElement.Serialize(writer);
            RefElement.Serialize(writer);
            ChannelOrFrequency.Serialize(writer);
        }

        protected override int SerializeSize
        {
            get
            {
                // Worked example: the fixed part is 4 + 1 + 1 + 1 = 7 bytes. With elements of,
                // say, 6, 10 and 5 bytes, the payload would be 7 + 6 + 10 + 5 = 28 bytes beyond
                // the base size.
                return base.SerializeSize
                    + 4 //m_carrierRssiThreshold
                    + 1 //m_numberOfSignals
                    + 1 //m_numberOfAntennaPorts
                    + 1 //m_cyclicPrefix
                    + SyncElement.SerializeSize()
                    + RefElement.SerializeSize()
                    + ChannelOrFrequency.SerializeSize()
                ;
            }
        }
    }
}
