namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Messages;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.Core;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.Decoder.Messages.Internal;

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Generic Command")]
    [ParentMessageAttribute(new byte[] { 2, 12 }, typeof(H245Message))]
    [MessageAttribute(MessageIdentity.H245_GENERIC_COMMAND)]
    public class GenericCommand : H245Message
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GenericCommand));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GenericCommand(identity, data);
        }

        protected GenericCommand(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
