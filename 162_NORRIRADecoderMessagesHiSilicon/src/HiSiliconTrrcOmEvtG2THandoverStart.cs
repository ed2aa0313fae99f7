using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Message: HiSilicon T-RRC_OM_Evt_G2T_Handover_Start
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(67889, typeof(HiSiliconReportedDataMessage))]
    [Message((MessageIdentity)64246)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    [DisplayName("T-RRC Event G2 T Handover Start")]
    public class HiSiliconTrrcOmEvtG2THandoverStart : HiSiliconReportedDataMessage
    {
        /// <summary>
        /// Method for for Auto identification.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtG2THandoverStart));
        }

        /// <summary>
        /// Returns a HiSiliconTrrcOmEvtG2THandoverStart instance
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconTrrcOmEvtG2THandoverStart(identity, data);
        }

        /// <summary>
        /// Initialize decoder specific properties for <see cref="HiSiliconTrrcOmEvtG2THandoverStart"/>.
        /// </summary>
        protected HiSiliconTrrcOmEvtG2THandoverStart(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Method for Decoding the Data Present in Message
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
