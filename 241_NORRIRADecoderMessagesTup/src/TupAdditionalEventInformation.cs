namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(323, typeof(TupMessage))]
    [MessageAttribute((MessageIdentity)32835)]
    [DisplayName("Additional Event Information (GSM)")]
    [Serializable]
    public class TupAdditionalEventInformation : TupMessage 
    {
        private byte type = default(byte);

        private byte information = default(byte);

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupAdditionalEventInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TupAdditionalEventInformation(identity, data);
        }

        protected TupAdditionalEventInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte Type
        {
            get
            {
                return type;
            }

            internal set
            {
                type = value;
            }
        }
        public byte Information
        {
            get
            {
                return information;
            }

            internal set
            {
                information = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Information = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
