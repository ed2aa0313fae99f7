namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [DisplayName("T-RRC Event G2 T Handover Success")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    [ParentMessageAttribute(0x10932, typeof(HiSiliconReportedDataMessage))]
    [MessageAttribute(MessageIdentity.HiSiliconTrrcOmEvtG2THandoverSucceed)]
    public class HiSiliconTrrcOmEvtG2THandoverSucceed : HiSiliconReportedDataMessage
    {
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtG2THandoverSucceed));
        }

        protected static global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconTrrcOmEvtG2THandoverSucceed(identity, data);
        }

        protected HiSiliconTrrcOmEvtG2THandoverSucceed(MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
