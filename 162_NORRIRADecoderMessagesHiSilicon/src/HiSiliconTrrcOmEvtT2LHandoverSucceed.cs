using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Message((MessageIdentity)64220)]
    [Serializable]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("T-RRC Event T2 L Handover Success")]
    [ParentMessage(67863, typeof(HiSiliconReportedDataMessage))]
    public class HiSiliconTrrcOmEvtT2LHandoverSucceed : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtT2LHandoverSucceed));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconTrrcOmEvtT2LHandoverSucceed(identity, data);
        }

        protected HiSiliconTrrcOmEvtT2LHandoverSucceed(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
