using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// HiSilicon_TD_RRC_OM_EVT_T2_L_GET_UE_CAP_INFO_FAIL
    /// 
    /// Description : This message informs the tester that UE get L call failure
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.HiSiliconTrrcOmEvtT2LGetUeCapInfoFail)]
    [ParentMessageAttribute(ParentItemCode.HiSiliconReportedData, typeof(HiSiliconReportedDataMessage))]
    [System.ComponentModel.DisplayName("T-RRC Event T2 L Get UE Capability Info Fail")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconTrrcOmEvtT2LGetUeCapInfoFail : HiSiliconReportedDataMessage
    {
        #region Constructor
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtT2LGetUeCapInfoFail));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconTrrcOmEvtT2LGetUeCapInfoFail(identity, data);
        }

        protected HiSiliconTrrcOmEvtT2LGetUeCapInfoFail(MessageIdentity identity, Frame data)
            : base(identity, data) { }
        #endregion

        #region Decode
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            //  *** No Content in the Log/DLF ***
        }
        #endregion
    }
}
