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
    [MessageAttribute(HiSiliconMessageId.GuChannelParameterReq)]
    [MessagePathAttribute("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [ParentMessageAttribute((HiSiliconMessageId)HiSiliconSipLayer.COMMAND_REQUEST, typeof(HiSiliconCommandRequestMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM Channel Parameter Request")]
    [Serializable]
    public class HiSiliconChannelParameterReq : HiSiliconCommandRequestMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return HiSiliconCommandRequestMessage.InternalCreateMessage(manager, data,
                                                                      typeof(HiSiliconChannelParameterReq));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconChannelParameterReq(identity, data);
        }

        protected HiSiliconChannelParameterReq(MessageIdentity identity, Frame data) : base(identity, data) {}

        private GuSwitch guSwitch;
        public GuSwitch GuSwitch
        {
            get { return guSwitch; }
            internal set { guSwitch = value; }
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
            GuSwitch = (GuSwitch)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            cursor.Move(8);
            ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // ( 500 ms <=  Report Period <= 2000 ms )
            if(ReportPeriod < 500 || ReportPeriod > 2000)
                context.AddRangeFaultWarning("Report Period", ReportPeriod, "Should be in the range 500ms through 2000ms", cursor.BitPosition - 16, cursor.BitPosition - 1);            
        }
    }
}
