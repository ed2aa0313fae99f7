namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;

    [DisplayName("RRC UTRA To LTE Handover Fail")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [Message(MessageIdentity.Hisi_RrcW2L_Handover_Fail)]
    [ParentMessage(66841, typeof(HiSiliconReportedDataMessage))]
    [System.Serializable]
    public class HiSiliconRrcW2LHandoverFail : HiSiliconReportedDataMessage
    {
        protected static new Message IdentifyMessage(
            HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(
                manager, data, typeof(HiSiliconRrcW2LHandoverFail));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconRrcW2LHandoverFail(identity, data);
        }

        protected HiSiliconRrcW2LHandoverFail(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
