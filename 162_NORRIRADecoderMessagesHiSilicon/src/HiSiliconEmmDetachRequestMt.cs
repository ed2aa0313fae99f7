namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [MessageAttribute((MessageIdentity)64083)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EMM Detach Request (MT)")]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [ParentMessageAttribute(66899, typeof(HiSiliconReportedDataMessage))]
    [Serializable]
    public class HiSiliconEmmDetachRequestMt : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEmmDetachRequestMt));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconEmmDetachRequestMt(identity, data);
        }

        protected HiSiliconEmmDetachRequestMt(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
