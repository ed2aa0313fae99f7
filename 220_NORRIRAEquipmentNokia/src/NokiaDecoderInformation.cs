/*
 * Records, for one decoder, the channel instance identity, the message direction and a producer
 * identity derived from the protocol version. A static table maps each protocol version to its
 * producer identity, and it is rebuilt on every construction and every ToProducerIdentity call.
 */
namespace NORRIRA.Equipment.Nokia
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Serializable]
    public class NokiaDecoderInformation
    {
        /// <summary>
        /// Shared across all instances; Initialize replaces it with a newly built table each time.
        /// </summary>
        private static Dictionary<ProtocolVersion, ProducerIdentity> m_producerIdentities;
        private Identity m_channelInstanceIdentity;
        private MessageDirection m_messageDirection;
        private ProducerIdentity m_producerIdentity;

        public NokiaDecoderInformation(ProtocolVersion protocolVersion, Identity channelInstanceIdentity, 
            MessageDirection messageDirection)
        {
            Initialize();

            m_channelInstanceIdentity = channelInstanceIdentity;
            m_messageDirection = messageDirection;

            // Only the derived producer identity is kept; the protocol version itself is not
            // stored.
            ProducerIdentity = ToProducerIdentity(protocolVersion);
        }

        public static ProducerIdentity ToProducerIdentity(ProtocolVersion version)
        {
            Initialize();

            ProducerIdentity result;

            Dictionary<ProtocolVersion, ProducerIdentity> table = m_producerIdentities;
            // TryGetValue avoids an exception on a version absent from the table.
            if (table.TryGetValue(version, out result))
            {
                return result;
            }

            // An unmapped version maps to ProducerIdentity.None, the same result as
            // ProtocolVersion.None.
            return ProducerIdentity.None;
        }

        public Identity ChannelInstanceIdentity
        {
            get { return m_channelInstanceIdentity; }
            set { m_channelInstanceIdentity = value; }
        }

        public MessageDirection MessageDirection
        {
            get { return m_messageDirection; }
            set { m_messageDirection = value; }
        }

        public ProducerIdentity ProducerIdentity
        {
            get { return m_producerIdentity; }
            set { m_producerIdentity = value; }
        }

        private static void Initialize()
        {
            // A fresh dictionary is filled and assigned to the field only after all five entries
            // are added; Add would throw if a key were repeated.
            Dictionary<ProtocolVersion, ProducerIdentity> table = new System.Collections.Generic.Dictionary<ProtocolVersion, ProducerIdentity>();
            table.Add(ProtocolVersion.None, ProducerIdentity.None);
            table.Add(ProtocolVersion.Version31, ProducerIdentity.NokiaVersion31);
            table.Add(ProtocolVersion.Version32, ProducerIdentity.NokiaVersion32);
            table.Add(ProtocolVersion.Version3, ProducerIdentity.NokiaVersion3);
            table.Add(ProtocolVersion.Version34, ProducerIdentity.NokiaVersion34);
            m_producerIdentities = table;
        }
    }
}
