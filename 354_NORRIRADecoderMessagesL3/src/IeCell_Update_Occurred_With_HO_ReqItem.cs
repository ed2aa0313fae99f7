using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeRB_COUNT_C_InformationList
    {
        public byte _sequence_1_size { get; internal set; }
        private global::System.Collections.ObjectModel.ReadOnlyCollection<IeRB_COUNT_C_Information> m__sequence_1;
        public global::System.Collections.ObjectModel.ReadOnlyCollection<IeRB_COUNT_C_Information> _sequence_1 { get { if (m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<IeRB_COUNT_C_Information>(new List<IeRB_COUNT_C_Information>()); } return m__sequence_1; } internal set { m__sequence_1 = value; } } 
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeRB_COUNT_C_InformationList()
        {
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame,global::NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
			_sequence_1_size = (byte)(1 + NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
			int capacity = _sequence_1_size <= 27 ? _sequence_1_size : 27;
			List<IeRB_COUNT_C_Information> arrayInitialValue = new List<IeRB_COUNT_C_Information>(capacity);
			for (int ix = 0; (ix < 27) && (ix < _sequence_1_size); ix++)
			{
				IeRB_COUNT_C_Information seq_ser = new IeRB_COUNT_C_Information();
				seq_ser.Decode(frame, cursor, context);
				arrayInitialValue.Add(seq_ser);
			}
			_sequence_1 = new ReadOnlyCollection<IeRB_COUNT_C_Information>(arrayInitialValue);
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeRadioBearerRelease_v590ext_IEs
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDL_TPC_PowerOffsetPerRL_List Optionaldl_TPC_PowerOffsetPerRL_List { get; internal set; }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeRadioBearerRelease_v590ext_IEs()
        {
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame,global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDL_TPC_PowerOffsetPerRL_List optionaldl_TPC_PowerOffsetPerRL_List = new IeDL_TPC_PowerOffsetPerRL_List();
                optionaldl_TPC_PowerOffsetPerRL_List.Decode(frame, cursor, context);
                this.Optionaldl_TPC_PowerOffsetPerRL_List = optionaldl_TPC_PowerOffsetPerRL_List;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IePhysicalChannelReconfiguration_v6b0ext_IEs
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDL_InformationPerRL_List_v6b0ext Optionaldl_InformationPerRL_List_v6b0ext { get; internal set; }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IePhysicalChannelReconfiguration_v6b0ext_IEs()
        {
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame,global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDL_InformationPerRL_List_v6b0ext optionaldl_InformationPerRL_List_v6b0ext = new IeDL_InformationPerRL_List_v6b0ext();
                optionaldl_InformationPerRL_List_v6b0ext.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List_v6b0ext = optionaldl_InformationPerRL_List_v6b0ext;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeMeasurementReport_v590ext_IEs
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeMeasuredResults_v590ext OptionalmeasuredResults_v590ext { get; internal set; }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeMeasurementReport_v590ext_IEs()
        {
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame,global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasuredResults_v590ext optionalmeasuredResults_v590ext = new IeMeasuredResults_v590ext();
                optionalmeasuredResults_v590ext.Decode(frame, cursor, context);
                this.OptionalmeasuredResults_v590ext = optionalmeasuredResults_v590ext;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeRRCConnectionSetupComplete_v3a0ext_IEs
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_RadioAccessCapability_v3a0ext Optionalue_RadioAccessCapability_v3a0ext { get; internal set; }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeRRCConnectionSetupComplete_v3a0ext_IEs()
        {
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame,global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_RadioAccessCapability_v3a0ext optionalue_RadioAccessCapability_v3a0ext = new IeUE_RadioAccessCapability_v3a0ext();
                optionalue_RadioAccessCapability_v3a0ext.Decode(frame, cursor, context);
                this.Optionalue_RadioAccessCapability_v3a0ext = optionalue_RadioAccessCapability_v3a0ext;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeRadioBearerSetup_v6b0ext_IEs
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDL_InformationPerRL_List_v6b0ext Optionaldl_InformationPerRL_List_v6b0ext { get; internal set; }
        public IeRAB_InformationSetupList_v6b0ext Optionalrab_InformationSetupListExt { get; internal set; }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeRadioBearerSetup_v6b0ext_IEs()
        {
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame,global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDL_InformationPerRL_List_v6b0ext optionaldl_InformationPerRL_List_v6b0ext = new IeDL_InformationPerRL_List_v6b0ext();
                optionaldl_InformationPerRL_List_v6b0ext.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List_v6b0ext = optionaldl_InformationPerRL_List_v6b0ext;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeRAB_InformationSetupList_v6b0ext optionalrab_InformationSetupListExt = new IeRAB_InformationSetupList_v6b0ext();
                optionalrab_InformationSetupListExt.Decode(frame, cursor, context);
                this.Optionalrab_InformationSetupListExt = optionalrab_InformationSetupListExt;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeMeasurementControl_v3a0ext
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public Nullable <SFN_Offset_Validity> Optionalsfn_Offset_Validity { get; internal set; }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeMeasurementControl_v3a0ext()
        {
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame,global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Nullable <SFN_Offset_Validity> optionalsfn_Offset_Validity = ((SFN_Offset_Validity)((int)0));
                this.Optionalsfn_Offset_Validity = optionalsfn_Offset_Validity;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeRadioBearerRelease_v770ext_IEs
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public Nullable <High_MobilityDetected> OptionalueMobilityStateIndicator { get; internal set; }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeRadioBearerRelease_v770ext_IEs()
        {
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame,global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Nullable <High_MobilityDetected> optionalueMobilityStateIndicator = ((High_MobilityDetected)((int)0));
                this.OptionalueMobilityStateIndicator = optionalueMobilityStateIndicator;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeUplinkPhysicalChannelControl_v6a0ext_IEs
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public Nullable <SByte> Optionaldesired_HS_SICH_PowerLevel { get; internal set; }
        public Tagtpc_Step_Size Optionaltpc_Step_Size { get; internal set; }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public  class Tagtpc_Step_Size
        {
            public byte tpc_Step_Size { get; internal set; }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public void Decode(DataFrame frame,global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.tpc_Step_Size = (byte)((int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeUplinkPhysicalChannelControl_v6a0ext_IEs()
        {
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame,global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Nullable <SByte> optionaldesired_HS_SICH_PowerLevel = ((SByte)((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) - 120)));
                this.Optionaldesired_HS_SICH_PowerLevel = optionaldesired_HS_SICH_PowerLevel;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Tagtpc_Step_Size optionaltpc_Step_Size = new Tagtpc_Step_Size();
                optionaltpc_Step_Size.Decode(frame, cursor, context);
                this.Optionaltpc_Step_Size = optionaltpc_Step_Size;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeActiveSetUpdate_r9_IEs
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeActivationTime OptionalactivationTime { get; internal set; }
        public IeU_RNTI OptionalnewU_RNTI { get; internal set; }
        public IeH_RNTI OptionalnewH_RNTI { get; internal set; }
        public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }
        public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }
        public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set; }
        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }
        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }
        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }
        public IeMIMO_Parameters_r9 OptionalmimoParameters { get; internal set; }
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
        public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD { get; internal set; }
        public IeE_DCH_ReconfigurationInfo_SecULFrequency Optionale_dch_ReconfigurationInfo_SecULFrequency { get; internal set; }
        public IeRL_AdditionInformationList_r9 Optionalrl_AdditionInformationList { get; internal set; }
        public IeRL_AdditionInformationList_SecULFreq Optionalrl_AdditionInformationList_SecULFreq { get; internal set; }
        public IeServingCellChangeParameters OptionalservingCellChangeParameters { get; internal set; }
        public IeRL_RemovalInformationList Optionalrl_RemovalInformationList { get; internal set; }
        public IeRL_RemovalInformationList_SecULFreq Optionalrl_RemovalInformationList_SecULFreq { get; internal set; }
        public Nullable <TX_DiversityMode> Optionaltx_DiversityMode { get; internal set; }
        public Nullable <DPC_Mode> Optionaldpc_Mode { get; internal set; }
        public IeServing_HSDSCH_CellInformation_r9 Optionalserving_HSDSCH_CellInformation { get; internal set; }
        public IeE_DCH_ReconfigurationInfo_r7 Optionale_dch_ReconfigurationInfo { get; internal set; }
        public IeUL_16QAM_Config Optionalul_16QAM_Config { get; internal set; }
        public IeE_DCH_RL_InfoSameServingCell Optionale_dch_ReconfInfoSameCell { get; internal set; }
        public IeE_TFC_Boost_Info_r7 Optionale_TFC_Boost_Info { get; internal set; }
        public Nullable <Byte> Optionale_DPDCH_PowerInterpolation { get; internal set; }
        public IeDL_SecondaryCellInfoFDD_r9 Optionaldl_SecondaryCellInfoFDD { get; internal set; }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeActiveSetUpdate_r9_IEs()
        {
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame,global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 27);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeActivationTime optionalactivationTime = new IeActivationTime();
                optionalactivationTime.Decode(frame, cursor, context);
                this.OptionalactivationTime = optionalactivationTime;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeU_RNTI optionalnewU_RNTI = new IeU_RNTI();
                optionalnewU_RNTI.Decode(frame, cursor, context);
                this.OptionalnewU_RNTI = optionalnewU_RNTI;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeH_RNTI optionalnewH_RNTI = new IeH_RNTI();
                optionalnewH_RNTI.Decode(frame, cursor, context);
                this.OptionalnewH_RNTI = optionalnewH_RNTI;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeE_RNTI optionalnewPrimary_E_RNTI = new IeE_RNTI();
                optionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewPrimary_E_RNTI = optionalnewPrimary_E_RNTI;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeE_RNTI optionalnewSecondary_E_RNTI = new IeE_RNTI();
                optionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewSecondary_E_RNTI = optionalnewSecondary_E_RNTI;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeCN_InformationInfo_r6 optionalcn_InformationInfo = new IeCN_InformationInfo_r6();
                optionalcn_InformationInfo.Decode(frame, cursor, context);
                this.Optionalcn_InformationInfo = optionalcn_InformationInfo;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeDTX_DRX_TimingInfo_r7 optionaldtx_drx_TimingInfo = new IeDTX_DRX_TimingInfo_r7();
                optionaldtx_drx_TimingInfo.Decode(frame, cursor, context);
                this.Optionaldtx_drx_TimingInfo = optionaldtx_drx_TimingInfo;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeDTX_DRX_Info_r7 optionaldtx_drx_Info = new IeDTX_DRX_Info_r7();
                optionaldtx_drx_Info.Decode(frame, cursor, context);
                this.Optionaldtx_drx_Info = optionaldtx_drx_Info;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeHS_SCCH_LessInfo_r7 optionalhs_scch_LessInfo = new IeHS_SCCH_LessInfo_r7();
                optionalhs_scch_LessInfo.Decode(frame, cursor, context);
                this.Optionalhs_scch_LessInfo = optionalhs_scch_LessInfo;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeMIMO_Parameters_r9 optionalmimoParameters = new IeMIMO_Parameters_r9();
                optionalmimoParameters.Decode(frame, cursor, context);
                this.OptionalmimoParameters = optionalmimoParameters;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                IeMaxAllowedUL_TX_Power optionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                optionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
                this.OptionalmaxAllowedUL_TX_Power = optionalmaxAllowedUL_TX_Power;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeUL_SecondaryCellInfoFDD optionalul_SecondaryCellInfoFDD = new IeUL_SecondaryCellInfoFDD();
                optionalul_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                this.Optionalul_SecondaryCellInfoFDD = optionalul_SecondaryCellInfoFDD;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeE_DCH_ReconfigurationInfo_SecULFrequency optionale_dch_ReconfigurationInfo_SecULFrequency = new IeE_DCH_ReconfigurationInfo_SecULFrequency();
                optionale_dch_ReconfigurationInfo_SecULFrequency.Decode(frame, cursor, context);
                this.Optionale_dch_ReconfigurationInfo_SecULFrequency = optionale_dch_ReconfigurationInfo_SecULFrequency;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeRL_AdditionInformationList_r9 optionalrl_AdditionInformationList = new IeRL_AdditionInformationList_r9();
                optionalrl_AdditionInformationList.Decode(frame, cursor, context);
                this.Optionalrl_AdditionInformationList = optionalrl_AdditionInformationList;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                IeRL_AdditionInformationList_SecULFreq optionalrl_AdditionInformationList_SecULFreq = new IeRL_AdditionInformationList_SecULFreq();
                optionalrl_AdditionInformationList_SecULFreq.Decode(frame, cursor, context);
                this.Optionalrl_AdditionInformationList_SecULFreq = optionalrl_AdditionInformationList_SecULFreq;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                IeServingCellChangeParameters optionalservingCellChangeParameters = new IeServingCellChangeParameters();
                optionalservingCellChangeParameters.Decode(frame, cursor, context);
                this.OptionalservingCellChangeParameters = optionalservingCellChangeParameters;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeRL_RemovalInformationList optionalrl_RemovalInformationList = new IeRL_RemovalInformationList();
                optionalrl_RemovalInformationList.Decode(frame, cursor, context);
                this.Optionalrl_RemovalInformationList = optionalrl_RemovalInformationList;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeRL_RemovalInformationList_SecULFreq optionalrl_RemovalInformationList_SecULFreq = new IeRL_RemovalInformationList_SecULFreq();
                optionalrl_RemovalInformationList_SecULFreq.Decode(frame, cursor, context);
                this.Optionalrl_RemovalInformationList_SecULFreq = optionalrl_RemovalInformationList_SecULFreq;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                Nullable <TX_DiversityMode> optionaltx_DiversityMode = ((TX_DiversityMode)((int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                this.Optionaltx_DiversityMode = optionaltx_DiversityMode;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                Nullable <DPC_Mode> optionaldpc_Mode = ((DPC_Mode)((int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.Optionaldpc_Mode = optionaldpc_Mode;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                IeServing_HSDSCH_CellInformation_r9 optionalserving_HSDSCH_CellInformation = new IeServing_HSDSCH_CellInformation_r9();
                optionalserving_HSDSCH_CellInformation.Decode(frame, cursor, context);
                this.Optionalserving_HSDSCH_CellInformation = optionalserving_HSDSCH_CellInformation;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                IeE_DCH_ReconfigurationInfo_r7 optionale_dch_ReconfigurationInfo = new IeE_DCH_ReconfigurationInfo_r7();
                optionale_dch_ReconfigurationInfo.Decode(frame, cursor, context);
                this.Optionale_dch_ReconfigurationInfo = optionale_dch_ReconfigurationInfo;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                IeUL_16QAM_Config optionalul_16QAM_Config = new IeUL_16QAM_Config();
                optionalul_16QAM_Config.Decode(frame, cursor, context);
                this.Optionalul_16QAM_Config = optionalul_16QAM_Config;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                IeE_DCH_RL_InfoSameServingCell optionale_dch_ReconfInfoSameCell = new IeE_DCH_RL_InfoSameServingCell();
                optionale_dch_ReconfInfoSameCell.Decode(frame, cursor, context);
                this.Optionale_dch_ReconfInfoSameCell = optionale_dch_ReconfInfoSameCell;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
                IeE_TFC_Boost_Info_r7 optionale_TFC_Boost_Info = new IeE_TFC_Boost_Info_r7();
                optionale_TFC_Boost_Info.Decode(frame, cursor, context);
                this.Optionale_TFC_Boost_Info = optionale_TFC_Boost_Info;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
            {
                Nullable <Byte> optionale_DPDCH_PowerInterpolation = ((Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                this.Optionale_DPDCH_PowerInterpolation = optionale_DPDCH_PowerInterpolation;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
            {
                IeDL_SecondaryCellInfoFDD_r9 optionaldl_SecondaryCellInfoFDD = new IeDL_SecondaryCellInfoFDD_r9();
                optionaldl_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                this.Optionaldl_SecondaryCellInfoFDD = optionaldl_SecondaryCellInfoFDD;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeMeasurementReport_v770ext_IEs
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeMeasuredResults_v770ext OptionalmeasuredResults { get; internal set; }
        public IeMeasuredResultsList_v770xet OptionaladditionalMeasuredResults { get; internal set; }
        public IeEventResults_v770ext OptionaleventResults { get; internal set; }
        public IeUE_Positioning_OTDOA_MeasuredResultsTDD_ext Optionalue_Positioning_OTDOA_MeasuredResults { get; internal set; }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeMeasurementReport_v770ext_IEs()
        {
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame,global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasuredResults_v770ext optionalmeasuredResults = new IeMeasuredResults_v770ext();
                optionalmeasuredResults.Decode(frame, cursor, context);
                this.OptionalmeasuredResults = optionalmeasuredResults;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeMeasuredResultsList_v770xet optionaladditionalMeasuredResults = new IeMeasuredResultsList_v770xet();
                optionaladditionalMeasuredResults.Decode(frame, cursor, context);
                this.OptionaladditionalMeasuredResults = optionaladditionalMeasuredResults;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeEventResults_v770ext optionaleventResults = new IeEventResults_v770ext();
                optionaleventResults.Decode(frame, cursor, context);
                this.OptionaleventResults = optionaleventResults;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeUE_Positioning_OTDOA_MeasuredResultsTDD_ext optionalue_Positioning_OTDOA_MeasuredResults = new IeUE_Positioning_OTDOA_MeasuredResultsTDD_ext();
                optionalue_Positioning_OTDOA_MeasuredResults.Decode(frame, cursor, context);
                this.Optionalue_Positioning_OTDOA_MeasuredResults = optionalue_Positioning_OTDOA_MeasuredResults;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeRRCConnectionSetupComplete_va40ext_IEs
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalloggedMeasAvailable { get; internal set; }
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalloggedANRResultsAvailable { get; internal set; }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeRRCConnectionSetupComplete_va40ext_IEs()
        {
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame,global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE optionalloggedMeasAvailable = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                optionalloggedMeasAvailable.Decode(frame, cursor, context);
                this.OptionalloggedMeasAvailable = optionalloggedMeasAvailable;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE optionalloggedANRResultsAvailable = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                optionalloggedANRResultsAvailable.Decode(frame, cursor, context);
                this.OptionalloggedANRResultsAvailable = optionalloggedANRResultsAvailable;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeUECapabilityEnquiry_v4b0ext_IEs
    {
        public IeCapabilityUpdateRequirement_r4_ext capabilityUpdateRequirement_r4_ext { get; internal set; }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeUECapabilityEnquiry_v4b0ext_IEs()
        {
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame,global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeCapabilityUpdateRequirement_r4_ext capabilityUpdateRequirement_r4_ext = new IeCapabilityUpdateRequirement_r4_ext();
            capabilityUpdateRequirement_r4_ext.Decode(frame, cursor, context);
            this.capabilityUpdateRequirement_r4_ext = capabilityUpdateRequirement_r4_ext;
        }
    }
}
