using System;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [ParentMessage(2142, typeof(QualcommEventReportResponseMessage))]
    [MessagePathAttribute("Mode Reports;Qualcomm;IMS;Events")]
    [Message(MessageIdentity.QualcommImsCodecRateChange)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Codec rate change event")]
    public class QualcommImsCodecRateChangeEvent : QualcommEventReportResponseMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommImsCodecRateChangeEvent));
        }


        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommImsCodecRateChangeEvent(identity, data);
        }

        protected QualcommImsCodecRateChangeEvent(MessageIdentity identity, Frame data) : base(identity, data)
        {
        
        }
        
        private IeQualcommEventCodecInfo eventCodecInfo;
        
        public IeQualcommEventCodecInfo codecInfo
        {
            get
            {
                return this.eventCodecInfo;
            }
            internal set
            {
            
                this.eventCodecInfo = value;
            
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeQualcommEventCodecInfo info;
            info = new IeQualcommEventCodecInfo();
            info.Decode(frame, cursor, context);
            this.codecInfo = info;
        }
    }
}
