using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCellUpdateConfirm_r10_IEs
    {        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }        
			
		public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo { get; internal set; }  
			
		public IeCipheringModeInfo_r7 OptionalcipheringModeInfo { get; internal set; }  
			
		public IeSR_VCC_Info Optionaldummy2 { get; internal set; }  
			
		public IeActivationTime OptionalactivationTime { get; internal set; }  
			
		public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }  
			
		public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }  
			
		public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }  
			
		public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }  
			
		public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }  
			
		public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }  
					public RRC_StateIndicator rrc_StateIndicator { get; internal set; }
			
		public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff { get; internal set; }  
			
		public IeWaitTime OptionalwaitTime { get; internal set; }  
					public byte rlc_Re_establishIndicatorRb2_3or4 { get; internal set; }
						public byte rlc_Re_establishIndicatorRb5orAbove { get; internal set; }
			
		public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set; }  
			
		public IeURA_Identity Optionalura_Identity { get; internal set; }  
					public byte? OptionalsupportForChangeOfUE_Capability { get; internal set; }
			
		public IeDefaultConfigForCellFACH Optionaldummy { get; internal set; }  
			
		public IeRAB_InformationSetup_r8 Optionalrab_InformationSetup { get; internal set; }  
			
		public IeRB_InformationReleaseList Optionalrb_InformationReleaseList { get; internal set; }  
			
		public IeRB_InformationReconfigList_r8 Optionalrb_InformationReconfigList { get; internal set; }  
			
		public IeRB_InformationAffectedList_r8 Optionalrb_InformationAffectedList { get; internal set; }  
			
		public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }  
					public PDCP_ROHC_TargetMode? Optionalpdcp_ROHC_TargetMode { get; internal set; }
			
		public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }  
					public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList { get; internal set; }  
			
		public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList { get; internal set; }  
			
		public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }  
					public IeDL_DeletedTransChInfoList_r7 Optionaldl_DeletedTransChInfoList { get; internal set; }  
			
		public IeDL_AddReconfTransChInfoList_r9 Optionaldl_AddReconfTransChInfoList { get; internal set; }  
			
		public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }  
			
		public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }  
			
		public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }  
			
		public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }  
			
		public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }  
			
		public IeMIMO_Parameters_r9 OptionalmimoParameters { get; internal set; }  
			
		public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }  
			
		public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info { get; internal set; }  
			
		public IeUL_EDCH_Information_r9 Optionalul_EDCH_Information { get; internal set; }  
			
		public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD { get; internal set; }  
			
		public IeUL_MulticarrierEDCHInfo_TDD128 Optionalul_MulticarrierEDCHInfo_TDD128 { get; internal set; }  
			
		public IeDL_HSPDSCH_Information_r9 Optionaldl_HSPDSCH_Information { get; internal set; }  
			
		public IeDL_CommonInformation_r10 Optionaldl_CommonInformation { get; internal set; }  
			
		public IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List { get; internal set; }  
			
		public IeDL_SecondaryCellInfoFDD_r10 Optionaldl_SecondaryCellInfoFDD { get; internal set; }  
			
		public IeAdditionalDLSecCellInfoListFDD OptionaladditionalDLSecCellInfoListFDD { get; internal set; }  
			
		public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128 { get; internal set; }  
			
		public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 { get; internal set; }  
			
		public IeMU_MIMO_Info_TDD128 Optionalmu_MIMO_Info_TDD128 { get; internal set; }  
					public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }
			
		public	IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128 { get; internal set; }  
			
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{		
						var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 49);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;			
								if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0))
			{
				var decodedElement = new IeIntegrityProtectionModeInfo_r7();
				decodedElement.Decode(frame, cursor, context);
				this.OptionalintegrityProtectionModeInfo = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1))
			{
				var decodedElement = new IeCipheringModeInfo_r7();
				decodedElement.Decode(frame, cursor, context);
				this.OptionalcipheringModeInfo = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 2))
			{
				var decodedElement = new IeSR_VCC_Info();
				decodedElement.Decode(frame, cursor, context);
				this.Optionaldummy2 = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 3))
			{
				var decodedElement = new IeActivationTime();
				decodedElement.Decode(frame, cursor, context);
				this.OptionalactivationTime = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 4))
			{
				var decodedElement = new IeU_RNTI();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalnew_U_RNTI = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 5))
			{
				var decodedElement = new IeC_RNTI();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalnew_C_RNTI = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 6))
			{
				var decodedElement = new IeDSCH_RNTI();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalnew_DSCH_RNTI = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 7))
			{
				var decodedElement = new IeH_RNTI();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalnew_H_RNTI = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 8))
			{
				var decodedElement = new IeE_RNTI();
				decodedElement.Decode(frame, cursor, context);
				this.OptionalnewPrimary_E_RNTI = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 9))
			{
				var decodedElement = new IeE_RNTI();
				decodedElement.Decode(frame, cursor, context);
				this.OptionalnewSecondary_E_RNTI = decodedElement;
			}
						this.rrc_StateIndicator = (RRC_StateIndicator)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);			
								if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 10))
			{
				var decodedElement = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalutran_DRX_CycleLengthCoeff = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 11))
			{
				var decodedElement = new IeWaitTime();
				decodedElement.Decode(frame, cursor, context);
				this.OptionalwaitTime = decodedElement;
			}
						this.rlc_Re_establishIndicatorRb2_3or4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);			
						this.rlc_Re_establishIndicatorRb5orAbove = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);			
								if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 12))
			{
				var decodedElement = new IeCN_InformationInfo_r6();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalcn_InformationInfo = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 13))
			{
				var decodedElement = new IeURA_Identity();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalura_Identity = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 14))
			{
				this.OptionalsupportForChangeOfUE_Capability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 15))
			{
				var decodedElement = new IeDefaultConfigForCellFACH();
				decodedElement.Decode(frame, cursor, context);
				this.Optionaldummy = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 16))
			{
				var decodedElement = new IeRAB_InformationSetup_r8();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalrab_InformationSetup = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 17))
			{
				var decodedElement = new IeRB_InformationReleaseList();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalrb_InformationReleaseList = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 18))
			{
				var decodedElement = new IeRB_InformationReconfigList_r8();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalrb_InformationReconfigList = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 19))
			{
				var decodedElement = new IeRB_InformationAffectedList_r8();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalrb_InformationAffectedList = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 20))
			{
				var decodedElement = new IeDL_CounterSynchronisationInfo_r5();
				decodedElement.Decode(frame, cursor, context);
				this.Optionaldl_CounterSynchronisationInfo = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 21))
			{
				var temporaryPdcp_ROHC_TargetMode = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					this.Optionalpdcp_ROHC_TargetMode = (PDCP_ROHC_TargetMode)temporaryPdcp_ROHC_TargetMode;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 22))
			{
				var decodedElement = new IeUL_CommonTransChInfo_r4();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalul_CommonTransChInfo = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 23))
			{
				var decodedElement = new IeUL_DeletedTransChInfoList_r6();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalul_deletedTransChInfoList = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 24))
			{
				var decodedElement = new IeUL_AddReconfTransChInfoList_r8();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalul_AddReconfTransChInfoList = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 25))
			{
				var decodedElement = new IeDL_CommonTransChInfo_r4();
				decodedElement.Decode(frame, cursor, context);
				this.Optionaldl_CommonTransChInfo = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 26))
			{
				var decodedElement = new IeDL_DeletedTransChInfoList_r7();
				decodedElement.Decode(frame, cursor, context);
				this.Optionaldl_DeletedTransChInfoList = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 27))
			{
				var decodedElement = new IeDL_AddReconfTransChInfoList_r9();
				decodedElement.Decode(frame, cursor, context);
				this.Optionaldl_AddReconfTransChInfoList = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 28))
			{
				var decodedElement = new IeFrequencyInfo();
				decodedElement.Decode(frame, cursor, context);
				this.OptionalfrequencyInfo = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 29))
			{
				var decodedElement = new IeMulti_frequencyInfo_LCR_r7();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalmulti_frequencyInfo = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 30))
			{
				var decodedElement = new IeDTX_DRX_TimingInfo_r7();
				decodedElement.Decode(frame, cursor, context);
				this.Optionaldtx_drx_TimingInfo = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 31))
			{
				var decodedElement = new IeDTX_DRX_Info_r7();
				decodedElement.Decode(frame, cursor, context);
				this.Optionaldtx_drx_Info = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 32))
			{
				var decodedElement = new IeHS_SCCH_LessInfo_r7();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalhs_scch_LessInfo = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 33))
			{
				var decodedElement = new IeMIMO_Parameters_r9();
				decodedElement.Decode(frame, cursor, context);
				this.OptionalmimoParameters = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 34))
			{
				var decodedElement = new IeMaxAllowedUL_TX_Power();
				decodedElement.Decode(frame, cursor, context);
				this.OptionalmaxAllowedUL_TX_Power = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 35))
			{
				var decodedElement = new IeUL_DPCH_Info_r7();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalul_DPCH_Info = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 36))
			{
				var decodedElement = new IeUL_EDCH_Information_r9();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalul_EDCH_Information = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 37))
			{
				var decodedElement = new IeUL_SecondaryCellInfoFDD();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalul_SecondaryCellInfoFDD = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 38))
			{
				var decodedElement = new IeUL_MulticarrierEDCHInfo_TDD128();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalul_MulticarrierEDCHInfo_TDD128 = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 39))
			{
				var decodedElement = new IeDL_HSPDSCH_Information_r9();
				decodedElement.Decode(frame, cursor, context);
				this.Optionaldl_HSPDSCH_Information = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 40))
			{
				var decodedElement = new IeDL_CommonInformation_r10();
				decodedElement.Decode(frame, cursor, context);
				this.Optionaldl_CommonInformation = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 41))
			{
				var decodedElement = new IeDL_InformationPerRL_List_r8();
				decodedElement.Decode(frame, cursor, context);
				this.Optionaldl_InformationPerRL_List = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 42))
			{
				var decodedElement = new IeDL_SecondaryCellInfoFDD_r10();
				decodedElement.Decode(frame, cursor, context);
				this.Optionaldl_SecondaryCellInfoFDD = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 43))
			{
				var decodedElement = new IeAdditionalDLSecCellInfoListFDD();
				decodedElement.Decode(frame, cursor, context);
				this.OptionaladditionalDLSecCellInfoListFDD = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 44))
			{
				var decodedElement = new IeControlChannelDRXInfo_TDD128_r8();
				decodedElement.Decode(frame, cursor, context);
				this.OptionalcontrolChannelDRXInfo_TDD128 = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 45))
			{
				var decodedElement = new IeSPS_Information_TDD128_r8();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalsps_Information_TDD128 = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 46))
			{
				var decodedElement = new IeMU_MIMO_Info_TDD128();
				decodedElement.Decode(frame, cursor, context);
				this.Optionalmu_MIMO_Info_TDD128 = decodedElement;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 47))
			{
				var temporaryMbms_PL_ServiceRestrictInfo = 0;
					this.Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)temporaryMbms_PL_ServiceRestrictInfo;
			}
						if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 48))
			{
				var decodedElement = new IeCellDCHMeasOccasionInfo_TDD128_r9();
				decodedElement.Decode(frame, cursor, context);
				this.OptionalcellDCHMeasOccasionInfo_TDD128 = decodedElement;
			}
					}		
	}
}
