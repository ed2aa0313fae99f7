namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [DisplayName("T-RRC Event Cell Search Spec PLMN")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    [ParentMessageAttribute(0x10943, typeof(HiSiliconReportedDataMessage))]
    [MessageAttribute(MessageIdentity.HiSiliconTrrcOmEvtCellSearchSpecPlmn)]
    public class HiSiliconTrrcOmEvtCellSearchSpecPlmn : HiSiliconReportedDataMessage
    {
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtCellSearchSpecPlmn));
        }

        protected static global::NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconTrrcOmEvtCellSearchSpecPlmn(identity, data);
        }

        protected HiSiliconTrrcOmEvtCellSearchSpecPlmn(MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
