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
    [DisplayName("Multilink Indication")]
    [ParentMessageAttribute(new byte[] { 3, 19 }, typeof(H245Message))]
    [MessageAttribute(MessageIdentity.H245_MULTILINK_INDICATION)]
    public partial class MultilinkIndication : H245Message
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MultilinkIndication));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MultilinkIndication(identity, data);
        }

        internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
