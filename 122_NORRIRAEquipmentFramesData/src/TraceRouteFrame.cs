/*
 * Records one trace-route hop: the measured delay, the responding address and the hop's index,
 * under the DataTraceRouteMessage identity. Values are set only through the constructors or
 * Deserialize, because the setters are private. After the base fields, the wire layout is a 4-byte
 * millisecond delay, then the address as encoded by ObjectFrameSerializationHelper, then a 4-byte
 * hop index.
 */
using System;
using System.IO;
using System.Net;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public sealed partial class TraceRouteFrame : DataObjectFrame
    {
        private TimeSpan m_Delay;
        private IPAddress m_RemoteAddress;
        private int m_HopIndex;

        public TraceRouteFrame(TimeSpan delay, IPAddress remoteAddress, int hopIndex)
            : this(ProducerIdentity.Empty, delay, remoteAddress, hopIndex)
        {
        }

        /// <summary>
        /// Empty frame for reading: zero delay, a null address and hop 0 remain until Deserialize
        /// replaces them.
        /// </summary>
        public TraceRouteFrame()
            : this(TimeSpan.Zero, null, 0)
        {
        }

        public TraceRouteFrame(ProducerIdentity producerIdentity, TimeSpan delay, IPAddress remoteAddress, int hopIndex)
            : base(producerIdentity, MessageIdentity.DataTraceRouteMessage)
        {
            Delay = delay;
            RemoteAddress = remoteAddress;
            HopIndex = hopIndex;
        }

        public TimeSpan Delay
        {
            get { return m_Delay; }
            private set { m_Delay = value; }
        }

        public IPAddress RemoteAddress
        {
            get { return m_RemoteAddress; }
            private set { m_RemoteAddress = value; }
        }

        public int HopIndex
        {
            get { return m_HopIndex; }
            private set { m_HopIndex = value; }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            BinaryReader reader = new BinaryReader(input);

            Delay = TimeSpan.FromMilliseconds(reader.ReadInt32());
            RemoteAddress = ObjectFrameSerializationHelper.DeserializeIPAddress(input);
            HopIndex = reader.ReadInt32();
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);

            // The cast truncates any fraction, so a delay of 12.9 ms is written as 12 and reads
            // back as 12 ms.
            writer.Write((int)Delay.TotalMilliseconds);
            ObjectFrameSerializationHelper.Serialize(output, RemoteAddress);
            writer.Write(HopIndex);
        }

        protected override int SerializeSize
        {
            // The address part varies in size, so the total is fixed only once RemoteAddress is
            // known.
            get { return base.SerializeSize
            + 4 // Delay 
            + ObjectFrameSerializationHelper.SerializeSize(RemoteAddress)
            + 4; } // HopIndex
        }
    }
}
