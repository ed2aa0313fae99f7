/*
 * Serves as the base for voice service messages. Both constructors pass ServiceType.Voice to
 * ServiceMessage, one to build and one to parse. VoiceIdentity reads the stored message id back as
 * a voice MessageIdentity.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService
{
    using System;

    [Serializable]
    internal abstract class Message : ServiceMessage
    {
        protected Message(MessageType messageType, ushort transactionId, MessageIdentity identity, int size)
            : base(ServiceType.Voice, messageType, transactionId, (ushort)identity, size)
        {
        }

        protected Message(byte[] value, int size)
            : base(ServiceType.Voice, value, size)
        {
        }

        internal MessageIdentity VoiceIdentity
        {
            get { return (MessageIdentity)this.MessageId; }
        }
    }
}
