using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Message(MessageIdentity.HS_DECODE_STATUS_2),
        ParentMessage((QualcommWcdmaLogrecordType)16902, typeof(QualcommWcdmaLogrecordMessage)),
        DisplayName("HSDPA HS Decode Status ver 2")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommHsdpaHsDecodeStatusLogPacket2 : QualcommWcdmaLogrecordMessage
    {
        private IeHsdpaHsDecodeStatusContentsPreEdition3 m_contents;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsdpaHsDecodeStatusLogPacket2));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommHsdpaHsDecodeStatusLogPacket2(identity, data);
        }

        protected QualcommHsdpaHsDecodeStatusLogPacket2(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeHsdpaHsDecodeStatusContentsPreEdition3 Contents
        {
            get
            {
                return this.m_contents;
            }
            internal set
            {
                this.m_contents = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeHsdpaHsDecodeStatusContentsPreEdition3 contents = new IeHsdpaHsDecodeStatusContentsPreEdition3();
            contents.Decode(frame, cursor, context, (ushort)(QualcommWcdmaLogrecordType) 16902);
            this.Contents = contents;
        }
    }
}
