namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [DisplayName("RRC LTE To GERAN Handover Success")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [ParentMessageAttribute(0x1053f, typeof(HiSiliconReportedDataMessage))]
    [MessageAttribute(MessageIdentity.HiSiliconRrcL2GHandoverSucceed)]
    public class HiSiliconRrcL2GHandoverSucceed : HiSiliconReportedDataMessage
    {
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcL2GHandoverSucceed));
        }

        protected static global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconRrcL2GHandoverSucceed(identity, data);
        }

        protected HiSiliconRrcL2GHandoverSucceed(MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
