/*
 * Reports a trace-route hop that timed out: the timeout used, the address probed and the hop
 * index, sent under the CDMA_WCDMA_TRACE_ROUTE_TIMEOUT identity. Layout and code mirror the
 * trace-route data frame, with Timeout in place of Delay: base fields, a 4-byte millisecond count,
 * the helper-encoded address, then a 4-byte hop index.
 */
using System;
using System.IO;
using System.Net;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public partial class TraceRouteTimeoutFrame : DataObjectFrame
    {
        private TimeSpan m_Timeout;
        private IPAddress m_RemoteAddress;
        private int m_HopIndex;

        public TraceRouteTimeoutFrame(TimeSpan timeout, IPAddress remoteAddress, int hopIndex)
            : this(ProducerIdentity.Empty, timeout, remoteAddress, hopIndex)
        {
        }

        /// <summary>
        /// Reading form: a zero timeout, a null address and hop 0 remain until Deserialize runs.
        /// </summary>
        public TraceRouteTimeoutFrame()
            : this(TimeSpan.Zero, null, 0)
        {
        }

        public TraceRouteTimeoutFrame(ProducerIdentity producerIdentity, TimeSpan timeout, IPAddress remoteAddress, int hopIndex)
            : base(producerIdentity, MessageIdentity.CDMA_WCDMA_TRACE_ROUTE_TIMEOUT)
        {
            Timeout = timeout;
            RemoteAddress = remoteAddress;
            HopIndex = hopIndex;
        }

        public TimeSpan Timeout
        {
            get { return m_Timeout; }
            private set { m_Timeout = value; }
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

            // Fields are read back in exactly the order Serialize writes them, after the base
            // fields.
            Timeout = TimeSpan.FromMilliseconds(reader.ReadInt32());
            RemoteAddress = ObjectFrameSerializationHelper.DeserializeIPAddress(input);
            HopIndex = reader.ReadInt32();
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);

            // Truncates to whole milliseconds: a 2.5 s timeout is written as 2500, but 0.4 ms
            // becomes 0.
            writer.Write((int) Timeout.TotalMilliseconds);
            ObjectFrameSerializationHelper.Serialize(output, RemoteAddress);
            writer.Write(HopIndex);
        }

        protected override int SerializeSize
        {
            // Two fixed 4-byte integers plus the address size reported by the helper.
            get { return base.SerializeSize
            + 4 // Timeout 
            + ObjectFrameSerializationHelper.SerializeSize(RemoteAddress)
            + 4; } // HopIndex
        }
    }
}
