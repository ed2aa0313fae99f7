using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// This message is the base class of all Nokia parent identification messages
    /// Used to identify Nokia V3.4 parent class Messages
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { 255, 255, 255 }, typeof(NokiaV3Message))]
    [Message(0)]
    public class NokiaV34Message : NokiaV3Message
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed, but signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Always returns null; subclasses such as NokiaWcdmaRrcEdchConfiguration hide it with
            // their own IdentifyMessage.
            return null;
        }

        // Hidden with new, so this level builds a NokiaV34Message instead of the base type.
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV34Message(identity, frame);
        }

        // Protected, so only subclasses and CreateMessage construct it.
        protected NokiaV34Message(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }
}
