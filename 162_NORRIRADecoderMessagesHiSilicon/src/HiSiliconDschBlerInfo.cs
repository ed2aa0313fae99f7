using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [MessageAttribute(HiSiliconMessageId.TdsueidschBlerInfo)]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [ParentMessageAttribute((HiSiliconMessageId)HiSiliconSipLayer.MODEM_STATE, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("DSCH BLER Info")]
    [Serializable]
    public class HiSiliconDschBlerInfo : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return HiSiliconReportedDataMessage.InternalCreateMessage(manager, data,
                                                                      typeof(HiSiliconDschBlerInfo));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconDschBlerInfo(identity, data);
        }

        protected HiSiliconDschBlerInfo(MessageIdentity identity, Frame data) : base(identity, data) {}

        private UInt32 messageId;
        public UInt32 MessageId
        {
            get { return messageId; }
            internal set { messageId = value; }
        }

        private UInt16 code0Total;
        public UInt16 Code0Total
        {
            get { return code0Total; }
            internal set { code0Total = value; }
        }

        private UInt16 code0Error;
        public UInt16 Code0Error
        {
            get { return code0Error; }
            internal set { code0Error = value; }
        }

        private UInt16 code1Total;
        public UInt16 Code1Total
        {
            get { return code1Total; }
            internal set { code1Total = value; }
        }

        private UInt16 code1Error;
        public UInt16 Code1Error
        {
            get { return code1Error; }
            internal set { code1Error = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            Code0Total = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Code0Error = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Code1Total = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Code1Error = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
