namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [DisplayName("T-RRC Event T2 L Handover Start")]
    [ParentMessage((uint)Identities.DmsCdmaHiSilicionStatus_Internal.TDS_EVENT_RRC_SEND_HO_CMD, typeof(HiSiliconReportedDataMessage))]
    [Message(MessageIdentity.HiSiliconTrrcOmEvtT2LHandoverStart)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    public class HiSiliconTrrcOmEvtT2LHandoverStart : HiSiliconReportedDataMessage
    {

        #region IdentifyMessage

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtT2LHandoverStart));
        }

        #endregion

        #region CreateMessage

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconTrrcOmEvtT2LHandoverStart(identity, data);
        }

        #endregion

        #region .ctors

        protected HiSiliconTrrcOmEvtT2LHandoverStart(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        #endregion

        // Methods
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
