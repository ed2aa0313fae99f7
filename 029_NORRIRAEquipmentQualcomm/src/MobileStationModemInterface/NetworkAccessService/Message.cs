/*
 * Serves as the base for network access service messages. Both constructors pass
 * ServiceType.NetworkAccess to ServiceMessage: one builds an outgoing message from an identity,
 * and one parses received bytes. NASIdentity reads the stored message id back as a
 * MessageIdentity.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService
{
    using System;

    [Serializable]
    internal abstract class Message : ServiceMessage
    {
        protected Message(MessageType messageType, ushort transactionId, MessageIdentity identity, int size)
            : base(ServiceType.NetworkAccess, messageType, transactionId, (ushort)identity, size)
        {
        }

        protected Message(byte[] value, int size)
            : base(ServiceType.NetworkAccess, value, size)
        {
        }

        internal MessageIdentity NASIdentity
        {
            get { return (MessageIdentity)this.MessageId; }
        }
    }
}
