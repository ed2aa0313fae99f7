using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable()]
    [MessageAttribute(MessageIdentity.HISILICONEMMCOVERAGELOST)]
    [ParentMessageAttribute(66894, typeof(HiSiliconReportedDataMessage))]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("EMM Coverage Lost")]
    public class HiSiliconEmmCoverageLost : HiSiliconReportedDataMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEmmCoverageLost));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconEmmCoverageLost(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        protected HiSiliconEmmCoverageLost(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}
