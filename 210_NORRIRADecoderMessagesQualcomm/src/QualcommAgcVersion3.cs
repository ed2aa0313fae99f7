using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)16405)]
    [ParentMessageAttribute(16405, typeof(QualcommWcdmaLogrecordMessage))]

    [DisplayName("AGC Version 3")]
    public class QualcommAgcVersion3 : QualcommWcdmaLogrecordMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommAgcVersion3));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommAgcVersion3(identity, data);
        }

        protected QualcommAgcVersion3(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        private IeQ_AgcContents m_contents;
        public IeQ_AgcContents contents
        {
            get
            {
                return m_contents;
            }
            internal set
            {
                m_contents = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeQ_AgcContents value = new IeQ_AgcContents();
            value.Decode(frame, cursor, context, 16405);
            contents = value;
        }
    }
}
