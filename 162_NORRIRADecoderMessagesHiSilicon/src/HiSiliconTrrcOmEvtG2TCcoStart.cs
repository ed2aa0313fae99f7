namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;

    /// <summary>
    /// T-RRC Event G2 T Cell Change Order Start
    /// </summary>
    [Serializable]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0x10934, typeof(HiSiliconReportedDataMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0xFAF9)]
    [System.ComponentModel.DisplayName("T-RRC Event G2 T Cell Change Order Start")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconTrrcOmEvtG2TCcoStart : HiSiliconReportedDataMessage
    {
        /// <summary>
        /// Message IdentifyMessage
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtG2TCcoStart));
        }

        /// <summary>
        /// Message CreateMessage
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, DataModel.Frame data)
        {
            return new HiSiliconTrrcOmEvtG2TCcoStart(identity, data);
        }

        /// <summary>
        /// HiSiliconTrrcOmEvtG2TCcoStart
        /// </summary>
        protected HiSiliconTrrcOmEvtG2TCcoStart(NORRIRA.IdentityRepository.MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
