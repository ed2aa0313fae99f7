using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeActiveSetUpdate_r11_IEs
	{
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}
		public IeActivationTime OptionalactivationTime
		{
			get;
			internal set;
		}
		public IeU_RNTI OptionalnewU_RNTI
		{
			get;
			internal set;
		}
		public IeH_RNTI OptionalnewH_RNTI
		{
			get;
			internal set;
		}
		public IeE_RNTI OptionalnewPrimary_E_RNTI
		{
			get;
			internal set;
		}
		public IeE_RNTI OptionalnewSecondary_E_RNTI
		{
			get;
			internal set;
		}
		public IeCN_InformationInfo_r6 Optionalcn_InformationInfo
		{
			get;
			internal set;
		}
		public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo
		{
			get;
			internal set;
		}
		public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info
		{
			get;
			internal set;
		}
		public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo
		{
			get;
			internal set;
		}
		public IeMIMO_Parameters_r9 OptionalmimoParameters
		{
			get;
			internal set;
		}
		public IeMIMO4x4_Parameters Optionalmimo4x4Parameters
		{
			get;
			internal set;
		}
		public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power
		{
			get;
			internal set;
		}
		public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD
		{
			get;
			internal set;
		}
		public IeE_DCH_ReconfigurationInfo_SecULFrequency Optionale_dch_ReconfigurationInfo_SecULFrequency
		{
			get;
			internal set;
		}
		public IeUL_CLTD_InfoFDD Optionalul_CLTD_InfoFDD
		{
			get;
			internal set;
		}
		public IeF_TPICH_ReconfigurationInfo Optionalf_tpich_ReconfigurationInfo
		{
			get;
			internal set;
		}
		public IeUL_OLTD_InfoFDD Optionalul_OLTD_InfoFDD
		{
			get;
			internal set;
		}
		public IeRL_AdditionInformationList_r11 Optionalrl_AdditionInformationList
		{
			get;
			internal set;
		}
		public IeRL_AdditionInformationList_SecULFreq Optionalrl_AdditionInformationList_SecULFreq
		{
			get;
			internal set;
		}
		public IeServingCellChangeParameters OptionalservingCellChangeParameters
		{
			get;
			internal set;
		}
		public IeRL_RemovalInformationList Optionalrl_RemovalInformationList
		{
			get;
			internal set;
		}
		public IeRL_RemovalInformationList_SecULFreq Optionalrl_RemovalInformationList_SecULFreq
		{
			get;
			internal set;
		}
		public TX_DiversityMode? Optionaltx_DiversityMode
		{
			get;
			internal set;
		}
		public DPC_Mode? Optionaldpc_Mode
		{
			get;
			internal set;
		}
		public IeServing_HSDSCH_CellInformation_r11 Optionalserving_HSDSCH_CellInformation
		{
			get;
			internal set;
		}
		public IeE_DCH_ReconfigurationInfo_r11 Optionale_dch_ReconfigurationInfo
		{
			get;
			internal set;
		}
		public IeUL_16QAM_Config Optionalul_16QAM_Config
		{
			get;
			internal set;
		}
		public IeUL_64QAM_Config Optionalul_64QAM_Config
		{
			get;
			internal set;
		}
		public IeUL_MIMO_InfoFDD Optionalul_MIMO_InfoFDD
		{
			get;
			internal set;
		}
		public IeE_DCH_RL_InfoSameServingCell Optionale_dch_ReconfInfoSameCell
		{
			get;
			internal set;
		}
		public IeE_TFC_Boost_Info_r7 Optionale_TFC_Boost_Info
		{
			get;
			internal set;
		}
		public byte? Optionale_DPDCH_PowerInterpolation
		{
			get;
			internal set;
		}
		public IeDL_SecondaryCellInfoFDD_r11 Optionaldl_SecondaryCellInfoFDD
		{
			get;
			internal set;
		}
		public IeAdditionalDLSecCellInfoListFDD_r11 OptionaladditionalDLSecCellInfoListFDD
		{
			get;
			internal set;
		}
		public IeAdditionalDLSecCellInfoListFDD2 OptionaladditionalDLSecCellInfoListFDD2
		{
			get;
			internal set;
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 35);
			this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeActivationTime ieActivationTime = new IeActivationTime();
				ieActivationTime.Decode(frame, cursor, context);
				this.OptionalactivationTime = ieActivationTime;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeU_RNTI ieU_RNTI = new IeU_RNTI();
				ieU_RNTI.Decode(frame, cursor, context);
				this.OptionalnewU_RNTI = ieU_RNTI;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeH_RNTI ieH_RNTI = new IeH_RNTI();
				ieH_RNTI.Decode(frame, cursor, context);
				this.OptionalnewH_RNTI = ieH_RNTI;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeE_RNTI ieE_RNTI = new IeE_RNTI();
				ieE_RNTI.Decode(frame, cursor, context);
				this.OptionalnewPrimary_E_RNTI = ieE_RNTI;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				IeE_RNTI ieE_RNTI_ = new IeE_RNTI();
				ieE_RNTI_.Decode(frame, cursor, context);
				this.OptionalnewSecondary_E_RNTI = ieE_RNTI_;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				IeCN_InformationInfo_r6 ieCN_InformationInfo_r6 = new IeCN_InformationInfo_r6();
				ieCN_InformationInfo_r6.Decode(frame, cursor, context);
				this.Optionalcn_InformationInfo = ieCN_InformationInfo_r6;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				IeDTX_DRX_TimingInfo_r7 ieDTX_DRX_TimingInfo_r = new IeDTX_DRX_TimingInfo_r7();
				ieDTX_DRX_TimingInfo_r.Decode(frame, cursor, context);
				this.Optionaldtx_drx_TimingInfo = ieDTX_DRX_TimingInfo_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
			{
				IeDTX_DRX_Info_r7 ieDTX_DRX_Info_r = new IeDTX_DRX_Info_r7();
				ieDTX_DRX_Info_r.Decode(frame, cursor, context);
				this.Optionaldtx_drx_Info = ieDTX_DRX_Info_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
			{
				IeHS_SCCH_LessInfo_r7 ieHS_SCCH_LessInfo_r = new IeHS_SCCH_LessInfo_r7();
				ieHS_SCCH_LessInfo_r.Decode(frame, cursor, context);
				this.Optionalhs_scch_LessInfo = ieHS_SCCH_LessInfo_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
			{
				IeMIMO_Parameters_r9 ieMIMO_Parameters_r = new IeMIMO_Parameters_r9();
				ieMIMO_Parameters_r.Decode(frame, cursor, context);
				this.OptionalmimoParameters = ieMIMO_Parameters_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
			{
				IeMIMO4x4_Parameters ieMIMO4x4_Parameters = new IeMIMO4x4_Parameters();
				ieMIMO4x4_Parameters.Decode(frame, cursor, context);
				this.Optionalmimo4x4Parameters = ieMIMO4x4_Parameters;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
			{
				IeMaxAllowedUL_TX_Power ieMaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
				ieMaxAllowedUL_TX_Power.Decode(frame, cursor, context);
				this.OptionalmaxAllowedUL_TX_Power = ieMaxAllowedUL_TX_Power;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
			{
				IeUL_SecondaryCellInfoFDD ieUL_SecondaryCellInfoFDD = new IeUL_SecondaryCellInfoFDD();
				ieUL_SecondaryCellInfoFDD.Decode(frame, cursor, context);
				this.Optionalul_SecondaryCellInfoFDD = ieUL_SecondaryCellInfoFDD;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
			{
				IeE_DCH_ReconfigurationInfo_SecULFrequency ieE_DCH_ReconfigurationInfo_SecULFrequency = new IeE_DCH_ReconfigurationInfo_SecULFrequency();
				ieE_DCH_ReconfigurationInfo_SecULFrequency.Decode(frame, cursor, context);
				this.Optionale_dch_ReconfigurationInfo_SecULFrequency = ieE_DCH_ReconfigurationInfo_SecULFrequency;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
			{
				IeUL_CLTD_InfoFDD ieUL_CLTD_InfoFDD = new IeUL_CLTD_InfoFDD();
				ieUL_CLTD_InfoFDD.Decode(frame, cursor, context);
				this.Optionalul_CLTD_InfoFDD = ieUL_CLTD_InfoFDD;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
			{
				IeF_TPICH_ReconfigurationInfo ieF_TPICH_ReconfigurationInfo = new IeF_TPICH_ReconfigurationInfo();
				ieF_TPICH_ReconfigurationInfo.Decode(frame, cursor, context);
				this.Optionalf_tpich_ReconfigurationInfo = ieF_TPICH_ReconfigurationInfo;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
			{
				IeUL_OLTD_InfoFDD ieUL_OLTD_InfoFDD = new IeUL_OLTD_InfoFDD();
				ieUL_OLTD_InfoFDD.Decode(frame, cursor, context);
				this.Optionalul_OLTD_InfoFDD = ieUL_OLTD_InfoFDD;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
			{
				IeRL_AdditionInformationList_r11 ieRL_AdditionInformationList_r = new IeRL_AdditionInformationList_r11();
				ieRL_AdditionInformationList_r.Decode(frame, cursor, context);
				this.Optionalrl_AdditionInformationList = ieRL_AdditionInformationList_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
			{
				IeRL_AdditionInformationList_SecULFreq ieRL_AdditionInformationList_SecULFreq = new IeRL_AdditionInformationList_SecULFreq();
				ieRL_AdditionInformationList_SecULFreq.Decode(frame, cursor, context);
				this.Optionalrl_AdditionInformationList_SecULFreq = ieRL_AdditionInformationList_SecULFreq;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
			{
				IeServingCellChangeParameters ieServingCellChangeParameters = new IeServingCellChangeParameters();
				ieServingCellChangeParameters.Decode(frame, cursor, context);
				this.OptionalservingCellChangeParameters = ieServingCellChangeParameters;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
			{
				IeRL_RemovalInformationList ieRL_RemovalInformationList = new IeRL_RemovalInformationList();
				ieRL_RemovalInformationList.Decode(frame, cursor, context);
				this.Optionalrl_RemovalInformationList = ieRL_RemovalInformationList;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
			{
				IeRL_RemovalInformationList_SecULFreq ieRL_RemovalInformationList_SecULFreq = new IeRL_RemovalInformationList_SecULFreq();
				ieRL_RemovalInformationList_SecULFreq.Decode(frame, cursor, context);
				this.Optionalrl_RemovalInformationList_SecULFreq = ieRL_RemovalInformationList_SecULFreq;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
			{
				TX_DiversityMode? nullable = new TX_DiversityMode?((TX_DiversityMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
				this.Optionaltx_DiversityMode = nullable;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
			{
				DPC_Mode? nullable = new DPC_Mode?((DPC_Mode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				this.Optionaldpc_Mode = nullable;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
			{
				IeServing_HSDSCH_CellInformation_r11 ieServing_HSDSCH_CellInformation = new IeServing_HSDSCH_CellInformation_r11();
				ieServing_HSDSCH_CellInformation.Decode(frame, cursor, context);
				this.Optionalserving_HSDSCH_CellInformation = ieServing_HSDSCH_CellInformation;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
			{
				IeE_DCH_ReconfigurationInfo_r11 ieE_DCH_ReconfigurationInfo_r = new IeE_DCH_ReconfigurationInfo_r11();
				ieE_DCH_ReconfigurationInfo_r.Decode(frame, cursor, context);
				this.Optionale_dch_ReconfigurationInfo = ieE_DCH_ReconfigurationInfo_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
			{
				IeUL_16QAM_Config ieUL_16QAM_Config = new IeUL_16QAM_Config();
				ieUL_16QAM_Config.Decode(frame, cursor, context);
				this.Optionalul_16QAM_Config = ieUL_16QAM_Config;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
			{
				IeUL_64QAM_Config ieUL_64QAM_Config = new IeUL_64QAM_Config();
				ieUL_64QAM_Config.Decode(frame, cursor, context);
				this.Optionalul_64QAM_Config = ieUL_64QAM_Config;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
			{
				IeUL_MIMO_InfoFDD ieUL_MIMO_InfoFDD = new IeUL_MIMO_InfoFDD();
				ieUL_MIMO_InfoFDD.Decode(frame, cursor, context);
				this.Optionalul_MIMO_InfoFDD = ieUL_MIMO_InfoFDD;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29))
			{
				IeE_DCH_RL_InfoSameServingCell ieE_DCH_RL_InfoSameServingCell = new IeE_DCH_RL_InfoSameServingCell();
				ieE_DCH_RL_InfoSameServingCell.Decode(frame, cursor, context);
				this.Optionale_dch_ReconfInfoSameCell = ieE_DCH_RL_InfoSameServingCell;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30))
			{
				IeE_TFC_Boost_Info_r7 ieE_TFC_Boost_Info_r = new IeE_TFC_Boost_Info_r7();
				ieE_TFC_Boost_Info_r.Decode(frame, cursor, context);
				this.Optionale_TFC_Boost_Info = ieE_TFC_Boost_Info_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31))
			{
				byte? nullable = new byte?((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				this.Optionale_DPDCH_PowerInterpolation = nullable;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32))
			{
				IeDL_SecondaryCellInfoFDD_r11 ieDL_SecondaryCellInfoFDD_r = new IeDL_SecondaryCellInfoFDD_r11();
				ieDL_SecondaryCellInfoFDD_r.Decode(frame, cursor, context);
				this.Optionaldl_SecondaryCellInfoFDD = ieDL_SecondaryCellInfoFDD_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33))
			{
				IeAdditionalDLSecCellInfoListFDD_r11 ieAdditionalDLSecCellInfoListFDD_r = new IeAdditionalDLSecCellInfoListFDD_r11();
				ieAdditionalDLSecCellInfoListFDD_r.Decode(frame, cursor, context);
				this.OptionaladditionalDLSecCellInfoListFDD = ieAdditionalDLSecCellInfoListFDD_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34))
			{
				IeAdditionalDLSecCellInfoListFDD2 ieAdditionalDLSecCellInfoListFDD = new IeAdditionalDLSecCellInfoListFDD2();
				ieAdditionalDLSecCellInfoListFDD.Decode(frame, cursor, context);
				this.OptionaladditionalDLSecCellInfoListFDD2 = ieAdditionalDLSecCellInfoListFDD;
			}
		}
	}
}
