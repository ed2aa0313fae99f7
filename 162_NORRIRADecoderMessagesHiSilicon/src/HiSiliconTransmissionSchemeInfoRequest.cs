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
    [MessageAttribute(HiSiliconMessageId.TdsueTransmissionSchemeInfoReq)]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [ParentMessageAttribute((HiSiliconMessageId)HiSiliconSipLayer.COMMAND_REQUEST, typeof(HiSiliconCommandRequestMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Transmission Scheme Info Request")]
    [Serializable]
    public class HiSiliconTransmissionSchemeInfoRequest : HiSiliconCommandRequestMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return HiSiliconCommandRequestMessage.InternalCreateMessage(manager, data,
                                                                      typeof(HiSiliconTransmissionSchemeInfoRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconTransmissionSchemeInfoRequest(identity, data);
        }

        protected HiSiliconTransmissionSchemeInfoRequest(MessageIdentity identity, Frame data) : base(identity, data) {}

        private UInt32 messageId;
        public UInt32 MessageId
        {
            get { return messageId; }
            internal set { messageId = value; }
        }

        private StartSwitch16 startSwitch;
        public StartSwitch16 StartSwitch
        {
            get { return startSwitch; }
            internal set { startSwitch = value; }
        }

        private UInt16 reportPeriod;
        public UInt16 ReportPeriod
        {
            get { return reportPeriod; }
            internal set { reportPeriod = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            int temp = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            StartSwitch = (StartSwitch16)temp;
            ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // ( 200 ms <=  Report Period <= 2000 ms )
            if(ReportPeriod < 200 || ReportPeriod > 2000)
                context.AddRangeFaultWarning("Report Period", ReportPeriod, "Should be in the range 200ms through 2000ms", cursor.BitPosition - 16, cursor.BitPosition - 1);            
        }
    }
}
