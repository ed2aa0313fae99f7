using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [MessageAttribute(HiSiliconMessageId.GuueRadioParameterDscInfo)]
    [MessagePathAttribute("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [ParentMessageAttribute((HiSiliconMessageId)HiSiliconSipLayer.GU_STATUS, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM Ue Radio Parameter DSC Info")]
    [Serializable]
    public class HiSiliconRadioParameterDscInfo : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return HiSiliconReportedDataMessage.InternalCreateMessage(manager, data,
                                                                      typeof(HiSiliconRadioParameterDscInfo));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconRadioParameterDscInfo(identity, data);
        }

        protected HiSiliconRadioParameterDscInfo(MessageIdentity identity, Frame data) : base(identity, data) {}

        private UInt32 dsc;
        public UInt32 Dsc
        {
            get { return dsc; }
            internal set { dsc = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Dsc = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
