using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.Diagnostics.Contracts;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Messages.Sip;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    #region HiSiliconPdcchStaticInfoRequest
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("PDCCH Static Info Request")]
    [MessageAttribute(MessageIdentity.HISILLICON_PDCCH_STATIC_INFO_REQ)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [ParentMessage(535, typeof(HiSiliconCommandRequestMessage))]
    public  class HiSiliconPdcchStaticInfoRequest : HiSiliconCommandRequestMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        { 
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconPdcchStaticInfoRequest));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        { 
            return new HiSiliconPdcchStaticInfoRequest(identity, data);
        }
        
        protected HiSiliconPdcchStaticInfoRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data) 
        { 
        }
        
        private UInt32 m_messageId;
		public UInt32 MessageId
        {
            get
            {
                return m_messageId;
            }
            internal set
            {
                m_messageId = value;
            }
        }
        
        private StartSwitch16 m_startSwitch;
		public StartSwitch16 StartSwitch
        {
            get
            {
                return m_startSwitch;
            }
            internal set
            {
                m_startSwitch = value;
            }
        }
        
        private UInt16 m_reportPeriod;
		public UInt16 ReportPeriod
        {
            get
            {
                return m_reportPeriod;
            }
            internal set
            {
                m_reportPeriod = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            this.MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.StartSwitch = (StartSwitch16)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ( ! (ReportPeriod >= 200 && ReportPeriod <= 2000))
                context.AddRangeFaultWarning("ReportPeriod", ReportPeriod, "200-2000", cursor.BitPosition-16, cursor.BitPosition-1);
        }
    }
    #endregion

    #region HiSiliconRrcSibReceive
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RRC SIB Receive")]
    [MessageAttribute(MessageIdentity.HISILLICON_RRC_SIB_RECEIVE)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [ParentMessage(66820, typeof(HiSiliconReportedDataMessage))]
    public  class HiSiliconRrcSibReceive : HiSiliconReportedDataMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        { 
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcSibReceive));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        { 
            return new HiSiliconRrcSibReceive(identity, data);
        }
        
        protected HiSiliconRrcSibReceive(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data) 
        { 
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
    #endregion

    #region HiSiliconEsmBearer5Setup
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("ESM Bearer 5 Setup")]
    [MessageAttribute(MessageIdentity.HISILLICON_ESM_BEARER_5_SETUP)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [ParentMessage(66927, typeof(HiSiliconReportedDataMessage))]
    public  class HiSiliconEsmBearer5Setup : HiSiliconReportedDataMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        { 
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEsmBearer5Setup));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        { 
            return new HiSiliconEsmBearer5Setup(identity, data);
        }
        
        protected HiSiliconEsmBearer5Setup(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data) 
        { 
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
    #endregion

    #region HiSiliconTdsLtwoHoMacRaCmpInd
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TDS L2 HO MAC Ra Cmp IND")]
    [MessageAttribute(MessageIdentity.HISILLICON_TDS_L2_HO_MAC_RA_CMP_IND)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    [ParentMessage(68354, typeof(HiSiliconReportedDataMessage))]
    public  class HiSiliconTdsLtwoHoMacRaCmpInd : HiSiliconReportedDataMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        { 
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTdsLtwoHoMacRaCmpInd));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        { 
            return new HiSiliconTdsLtwoHoMacRaCmpInd(identity, data);
        }
        
        protected HiSiliconTdsLtwoHoMacRaCmpInd(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data) 
        { 
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
    #endregion

    #region HiSiliconTrrcOmEvtG2TCcoFail
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("T-RRC Event G2 T Cell Change Order Fail")]
    [MessageAttribute(MessageIdentity.HISILLICON_TRRC_OM_EVT_G2_T_CCO_FAIL)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    [ParentMessage(67894, typeof(HiSiliconReportedDataMessage))]
    public  partial class HiSiliconTrrcOmEvtG2TCcoFail : HiSiliconReportedDataMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        { 
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconTrrcOmEvtG2TCcoFail));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        { 
            return new HiSiliconTrrcOmEvtG2TCcoFail(identity, data);
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
    #endregion

    #region HiSiliconEmmEmmDlNasTransport
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EMM EMM DL NAS Transport")]
    [MessageAttribute(MessageIdentity.HISILLICON_EMM_EMM_DL_NAS_TRANSPORT)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [ParentMessage(66924, typeof(HiSiliconReportedDataMessage))]
    public  class HiSiliconEmmEmmDlNasTransport : HiSiliconReportedDataMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        { 
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEmmEmmDlNasTransport));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        { 
            return new HiSiliconEmmEmmDlNasTransport(identity, data);
        }
        
        protected HiSiliconEmmEmmDlNasTransport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data) 
        { 
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
    #endregion

    #region HiSiliconUeTdsLTwoRadioBearerInformation
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TDS DT UE L2 Radio Bearer Information")]
    [MessageAttribute(MessageIdentity.HISILLICON_UE_TDS_L2_RB_INFO)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    [ParentMessage(7257, typeof(HiSiliconReportedDataMessage))]
    public  class HiSiliconUeTdsLTwoRadioBearerInformation : HiSiliconReportedDataMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        { 
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeTdsLTwoRadioBearerInformation));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        { 
            return new HiSiliconUeTdsLTwoRadioBearerInformation(identity, data);
        }
        
        protected HiSiliconUeTdsLTwoRadioBearerInformation(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data) 
        { 
        }
        
        private UInt32 m_lchNum;
		public uint LchNum
        {
            get
            {
                return m_lchNum;
            }
            internal set
            {
                m_lchNum = value;
            }
        }
        
        private UInt32 m_rbNum;
		public uint RbNum
        {
            get
            {
                return m_rbNum;
            }
            internal set
            {
                m_rbNum = value;
            }
        }
        
        private ReadOnlyCollection<IeSingleRbInfo> m_rbInfo;
		public ReadOnlyCollection<IeSingleRbInfo> RbInfo
        {
            get
            {
                if (m_rbInfo == null)
                    m_rbInfo = new ReadOnlyCollection<IeSingleRbInfo>(new System.Collections.Generic.List<IeSingleRbInfo>());
                return m_rbInfo;
            }
            internal set
            {
                m_rbInfo = value;
            }
        }
        
        private IeMacRbInfo m_macRbInfo;
		public IeMacRbInfo stMacRbInfo
        {
            get
            {
                return m_macRbInfo;
            }
            internal set
            {
                m_macRbInfo = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            this.LchNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            
            this.RbNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            
                System.Collections.Generic.List<IeSingleRbInfo> rbInfo = new System.Collections.Generic.List<IeSingleRbInfo>(10);
                for (int i = 0; i < 10; i++)
                {
                    var t = new IeSingleRbInfo();
                    t.Decode(frame, cursor, context);
                    rbInfo.Add(t);
                }
                this.RbInfo = new ReadOnlyCollection<IeSingleRbInfo>(rbInfo);
            
                var t1 = new IeMacRbInfo();
                t1.Decode(frame, cursor, context);
                this.stMacRbInfo = t1;
        }
    }
    #endregion

    #region HiSiliconUeTdsBasicInfo
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TDS Basic Information")]
    [MessageAttribute(MessageIdentity.HISILLICON_UE_TDS_BASIC_INFO)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    [ParentMessage(7191, typeof(HiSiliconReportedDataMessage))]
    public  partial class HiSiliconUeTdsBasicInfo : HiSiliconReportedDataMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        { 
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeTdsBasicInfo));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        { 
            return new HiSiliconUeTdsBasicInfo(identity, data);
        }
        
        private IeTdsBasicInfo m_tdsBasicInfo;
		public IeTdsBasicInfo TdsBasicInfo
        {
            get
            {
                return m_tdsBasicInfo;
            }
            internal set
            {
                m_tdsBasicInfo = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
                var t = new IeTdsBasicInfo();
                t.Decode(frame, cursor, context);
                this.TdsBasicInfo = t;
        }
    }
    #endregion

    #region HiSiliconRrcL2GGetUeCapInfoSucceed
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RRC LTE To GERAN Get UE Capability Info Success")]
    [MessageAttribute(MessageIdentity.HISILLICON_RRC_L2G_GET_UE_CAP_INFO_SUCCEED)]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [ParentMessage(66885, typeof(HiSiliconReportedDataMessage))]
    public  class HiSiliconRrcL2GGetUeCapInfoSucceed : HiSiliconReportedDataMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        { 
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcL2GGetUeCapInfoSucceed));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        { 
            return new HiSiliconRrcL2GGetUeCapInfoSucceed(identity, data);
        }
        
        protected HiSiliconRrcL2GGetUeCapInfoSucceed(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data) 
        { 
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
    #endregion
}
