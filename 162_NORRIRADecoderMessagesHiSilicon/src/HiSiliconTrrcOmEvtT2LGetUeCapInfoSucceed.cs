using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{    
    #region Event Messages
    //--------------------------------------------------------
    //T2 L Get UE Capability Info Success
    [Serializable]
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    [DisplayName("T-RRC Event T2 L Get UE Capability Info Success")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(67866, typeof(HiSiliconReportedDataMessage))]
    [Message(MessageIdentity.HISILICON_W_L3_EVENT)]
    public class HiSiliconTrrcOmEvtT2LGetUeCapInfoSucceed : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtT2LGetUeCapInfoSucceed));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconTrrcOmEvtT2LGetUeCapInfoSucceed(identity, data);
        }

        protected HiSiliconTrrcOmEvtT2LGetUeCapInfoSucceed(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context); 
        }
    }
    #endregion
}
