using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [ParentMessage(67864, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("T-RRC Event T2 L Handover Fail")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [Message(0xfadd)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    public class HiSiliconTrrcOmEvtT2LHandoverFail : HiSiliconReportedDataMessage
    {
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtT2LHandoverFail));
        }

        protected new static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconTrrcOmEvtT2LHandoverFail(identity, data);
        }

        protected HiSiliconTrrcOmEvtT2LHandoverFail(IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
