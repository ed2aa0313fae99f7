using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Core;



namespace NORRIRA.Decoder.Messages.L3
{
/// <summary>Original name in MessageDefinitions: RadioBearerRelease-r9-IEs.</summary>
[Serializable]
[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
public class IeRadioBearerRelease_r9_IEs
{

	public IeAsn1OptionalBitmap BitmapOfOptionalFlags
	{
		get; internal set;
	}

	public IeIntegrityProtectionModeInfo_r7
		OptionalintegrityProtectionModeInfo
	{
		get; internal set;
	}

	public IeCipheringModeInfo_r7 OptionalcipheringModeInfo
	{
		get; internal set;
	}

	public IeActivationTime OptionalactivationTime
	{
		get; internal set;
	}

	public IeU_RNTI Optionalnew_U_RNTI
	{
		get; internal set;
	}

	public IeC_RNTI Optionalnew_C_RNTI
	{
		get; internal set;
	}

	public IeDSCH_RNTI Optionalnew_DSCH_RNTI
	{
		get; internal set;
	}

	public IeH_RNTI Optionalnew_H_RNTI
	{
		get; internal set;
	}

	public IeE_RNTI OptionalnewPrimary_E_RNTI
	{
		get; internal set;
	}

	public IeE_RNTI OptionalnewSecondary_E_RNTI
	{
		get; internal set;
	}

	public RRC_StateIndicator rrc_StateIndicator
	{
		get; internal set;
	}

	public High_MobilityDetected? OptionalueMobilityStateIndicator
	{
		get; internal set;
	}

	public IeUTRAN_DRX_CycleLengthCoefficient_r7
		Optionalutran_DRX_CycleLengthCoeff
	{
		get; internal set;
	}

	public IeCN_InformationInfo_r6 Optionalcn_InformationInfo
	{
		get; internal set;
	}

	public CN_DomainIdentity? OptionalsignallingConnectionRelIndication
	{
		get; internal set;
	}

	public IeURA_Identity Optionalura_Identity
	{
		get; internal set;
	}

	public Byte? OptionalsupportForChangeOfUE_Capability
	{
		get; internal set;
	}

	public IeRAB_InformationReconfigList_r8
		Optionalrab_InformationReconfigList
	{
		get; internal set;
	}

	public IeRB_InformationReleaseList rb_InformationReleaseList
	{
		get; internal set;
	}

	public IeRB_InformationReconfigList_r8
		Optionalrb_InformationReconfigList
	{
		get; internal set;
	}

	public IeRB_InformationAffectedList_r8
		Optionalrb_InformationAffectedList
	{
		get; internal set;
	}

	public IeDL_CounterSynchronisationInfo_r5
		Optionaldl_CounterSynchronisationInfo
	{
		get; internal set;
	}

	public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo
	{
		get; internal set;
	}

	public IeUL_DeletedTransChInfoList_r6
		Optionalul_deletedTransChInfoList
	{
		get; internal set;
	}

	public IeUL_AddReconfTransChInfoList_r8
		Optionalul_AddReconfTransChInfoList
	{
		get; internal set;
	}

	public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo
	{
		get; internal set;
	}

	public IeDL_DeletedTransChInfoList_r7
		Optionaldl_DeletedTransChInfoList
	{
		get; internal set;
	}

	public IeDL_AddReconfTransChInfoList_r9
		Optionaldl_AddReconfTransChInfoList
	{
		get; internal set;
	}

	public IeFrequencyInfo OptionalfrequencyInfo
	{
		get; internal set;
	}

	public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo
	{
		get; internal set;
	}

	public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo
	{
		get; internal set;
	}

	public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info
	{
		get; internal set;
	}

	public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo
	{
		get; internal set;
	}

	public IeMIMO_Parameters_r9 OptionalmimoParameters
	{
		get; internal set;
	}

	public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power
	{
		get; internal set;
	}

	public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info
	{
		get; internal set;
	}

	public IeUL_EDCH_Information_r9 Optionalul_EDCH_Information
	{
		get; internal set;
	}

	public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD
	{
		get; internal set;
	}

	public IeDL_HSPDSCH_Information_r9
		Optionaldl_HSPDSCH_Information
	{
		get; internal set;
	}

	public IeDL_CommonInformation_r8 Optionaldl_CommonInformation
	{
		get; internal set;
	}

	public IeDL_InformationPerRL_List_r8
		Optionaldl_InformationPerRL_List
	{
		get; internal set;
	}

	public IeDL_SecondaryCellInfoFDD_r9 Optionaldl_SecondaryCellInfoFDD
	{
		get; internal set;
	}

	public IeControlChannelDRXInfo_TDD128_r8
		OptionalcontrolChannelDRXInfo_TDD128
	{
		get; internal set;
	}

	public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128
	{
		get; internal set;
	}

	public MBMS_PL_ServiceRestrictInfo_r6?
		Optionalmbms_PL_ServiceRestrictInfo
	{
		get; internal set;
	}

	public IeRB_InformationReleaseList
		Optionalmbms_RB_ListReleasedToChangeTransferMode
	{
		get; internal set;
	}

	public void Decode(
		DataFrame frame, Cursor cursor, DecoderContext context
	)
	{
		{
			IeAsn1OptionalBitmap v = new IeAsn1OptionalBitmap();
			v.Decode( frame, cursor, context, 43 );

			BitmapOfOptionalFlags = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
		{
			var v = new IeIntegrityProtectionModeInfo_r7();
			v.Decode( frame, cursor, context );
			OptionalintegrityProtectionModeInfo = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 ) )
		{
			var v = new IeCipheringModeInfo_r7();
			v.Decode( frame, cursor, context );
			OptionalcipheringModeInfo = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 2 ) )
		{
			var v = new IeActivationTime();
			v.Decode( frame, cursor, context );
			OptionalactivationTime = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 3 ) )
		{
			var v = new IeU_RNTI();
			v.Decode( frame, cursor, context );
			Optionalnew_U_RNTI = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 4 ) )
		{
			var v = new IeC_RNTI();
			v.Decode( frame, cursor, context );
			Optionalnew_C_RNTI = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 5 ) )
		{
			var v = new IeDSCH_RNTI();
			v.Decode( frame, cursor, context );
			Optionalnew_DSCH_RNTI = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 6 ) )
		{
			var v = new IeH_RNTI();
			v.Decode( frame, cursor, context );
			Optionalnew_H_RNTI = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 7 ) )
		{
			var v = new IeE_RNTI();
			v.Decode( frame, cursor, context );
			OptionalnewPrimary_E_RNTI = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 8 ) )
		{
			var v = new IeE_RNTI();
			v.Decode( frame, cursor, context );
			OptionalnewSecondary_E_RNTI = v;
		}

		{
			int v = (int)DataBitConverter.ToUInt32BigEndian( frame.Data,
				cursor, 2 );

			rrc_StateIndicator = (RRC_StateIndicator)v;
		}

		if (
			BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 9 )
		)
		{
			{
				int v = 0;

				OptionalueMobilityStateIndicator = (
					High_MobilityDetected)v;
			}
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 10 ) )
		{
			var v = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
			v.Decode( frame, cursor, context );
			Optionalutran_DRX_CycleLengthCoeff = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 11 ) )
		{
			var v = new IeCN_InformationInfo_r6();
			v.Decode( frame, cursor, context );
			Optionalcn_InformationInfo = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 12 ) )
		{
			int v = (int)DataBitConverter.ToUInt32BigEndian( frame.Data,
				cursor, 1 );

			OptionalsignallingConnectionRelIndication =
				(CN_DomainIdentity)v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 13 ) )
		{
			var v = new IeURA_Identity();
			v.Decode( frame, cursor, context );
			Optionalura_Identity = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 14 ) )
		{
			OptionalsupportForChangeOfUE_Capability = (Byte)
				DataBitConverter.ToUInt32BigEndian( frame.Data, cursor,
				1 );
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 15 ) )
		{
			var v = new IeRAB_InformationReconfigList_r8();
			v.Decode( frame, cursor, context );
			Optionalrab_InformationReconfigList = v;
		}

		{
			var v = new IeRB_InformationReleaseList();
			v.Decode( frame, cursor, context );

			rb_InformationReleaseList = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 16 ) )
		{
			var v = new IeRB_InformationReconfigList_r8();
			v.Decode( frame, cursor, context );
			Optionalrb_InformationReconfigList = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 17 ) )
		{
			var v = new IeRB_InformationAffectedList_r8();
			v.Decode( frame, cursor, context );
			Optionalrb_InformationAffectedList = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 18 ) )
		{
			var v = new IeDL_CounterSynchronisationInfo_r5();
			v.Decode( frame, cursor, context );
			Optionaldl_CounterSynchronisationInfo = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 19 ) )
		{
			var v = new IeUL_CommonTransChInfo_r4();
			v.Decode( frame, cursor, context );
			Optionalul_CommonTransChInfo = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 20 ) )
		{
			var v = new IeUL_DeletedTransChInfoList_r6();
			v.Decode( frame, cursor, context );
			Optionalul_deletedTransChInfoList = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 21 ) )
		{
			var v = new IeUL_AddReconfTransChInfoList_r8();
			v.Decode( frame, cursor, context );
			Optionalul_AddReconfTransChInfoList = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 22 ) )
		{
			var v = new IeDL_CommonTransChInfo_r4();
			v.Decode( frame, cursor, context );
			Optionaldl_CommonTransChInfo = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 23 ) )
		{
			var v = new IeDL_DeletedTransChInfoList_r7();
			v.Decode( frame, cursor, context );
			Optionaldl_DeletedTransChInfoList = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 24 ) )
		{
			var v = new IeDL_AddReconfTransChInfoList_r9();
			v.Decode( frame, cursor, context );
			Optionaldl_AddReconfTransChInfoList = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 25 ) )
		{
			var v = new IeFrequencyInfo();
			v.Decode( frame, cursor, context );
			OptionalfrequencyInfo = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 26 ) )
		{
			var v = new IeMulti_frequencyInfo_LCR_r7();
			v.Decode( frame, cursor, context );
			Optionalmulti_frequencyInfo = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 27 ) )
		{
			var v = new IeDTX_DRX_TimingInfo_r7();
			v.Decode( frame, cursor, context );
			Optionaldtx_drx_TimingInfo = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 28 ) )
		{
			var v = new IeDTX_DRX_Info_r7();
			v.Decode( frame, cursor, context );
			Optionaldtx_drx_Info = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 29 ) )
		{
			var v = new IeHS_SCCH_LessInfo_r7();
			v.Decode( frame, cursor, context );
			Optionalhs_scch_LessInfo = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 30 ) )
		{
			var v = new IeMIMO_Parameters_r9();
			v.Decode( frame, cursor, context );
			OptionalmimoParameters = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 31 ) )
		{
			var v = new IeMaxAllowedUL_TX_Power();
			v.Decode( frame, cursor, context );
			OptionalmaxAllowedUL_TX_Power = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 32 ) )
		{
			var v = new IeUL_DPCH_Info_r7();
			v.Decode( frame, cursor, context );
			Optionalul_DPCH_Info = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 33 ) )
		{
			var v = new IeUL_EDCH_Information_r9();
			v.Decode( frame, cursor, context );
			Optionalul_EDCH_Information = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 34 ) )
		{
			var v = new IeUL_SecondaryCellInfoFDD();
			v.Decode( frame, cursor, context );
			Optionalul_SecondaryCellInfoFDD = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 35 ) )
		{
			var v = new IeDL_HSPDSCH_Information_r9();
			v.Decode( frame, cursor, context );
			Optionaldl_HSPDSCH_Information = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 36 ) )
		{
			var v = new IeDL_CommonInformation_r8();
			v.Decode( frame, cursor, context );
			Optionaldl_CommonInformation = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 37 ) )
		{
			var v = new IeDL_InformationPerRL_List_r8();
			v.Decode( frame, cursor, context );
			Optionaldl_InformationPerRL_List = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 38 ) )
		{
			var v = new IeDL_SecondaryCellInfoFDD_r9();
			v.Decode( frame, cursor, context );
			Optionaldl_SecondaryCellInfoFDD = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 39 ) )
		{
			var v = new IeControlChannelDRXInfo_TDD128_r8();
			v.Decode( frame, cursor, context );
			OptionalcontrolChannelDRXInfo_TDD128 = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 40 ) )
		{
			var v = new IeSPS_Information_TDD128_r8();
			v.Decode( frame, cursor, context );
			Optionalsps_Information_TDD128 = v;
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 41 ) )
		{
			{
				int v = 0;

				Optionalmbms_PL_ServiceRestrictInfo = (
					MBMS_PL_ServiceRestrictInfo_r6)v;
			}
		}

		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 42 ) )
		{
			var v = new IeRB_InformationReleaseList();
			v.Decode( frame, cursor, context );
			Optionalmbms_RB_ListReleasedToChangeTransferMode = v;
		}
	}
}
}
