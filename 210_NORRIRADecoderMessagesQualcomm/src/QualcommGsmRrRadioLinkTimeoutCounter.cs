namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    [Serializable()]
    [DisplayName("GSM RR RLT Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(20793, typeof(QualcommGsmLogrecordMessage))]
    [Message(((MessageIdentity)(34361)))]
    public class QualcommGsmRrRadioLinkTimeoutCounter : QualcommGsmLogrecordMessage
    {
        private byte egg;

        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommGsmRrRadioLinkTimeoutCounter));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommGsmRrRadioLinkTimeoutCounter(identity, data);
        }

        protected QualcommGsmRrRadioLinkTimeoutCounter(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        public byte RLT_Counter
        {
            get
            {
                return this.egg;
            }
            internal set
            {
                this.egg = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.RLT_Counter = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
