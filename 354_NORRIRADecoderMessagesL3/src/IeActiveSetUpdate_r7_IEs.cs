using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[GeneratedCode( "EMPSL" , "2.0 (C#.NET)" )]
public class IeActiveSetUpdate_r7_IEs
{

public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
public IeActivationTime OptionalactivationTime { get; internal set; }
public IeU_RNTI OptionalnewU_RNTI { get; internal set; }
public IeH_RNTI OptionalnewH_RNTI { get; internal set; }
public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }
public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }
public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set; }
public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }
public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }
public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }
public IeMIMO_Parameters_r7 OptionalmimoParameters { get; internal set; }
public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
public IeRL_AdditionInformationList_r7 Optionalrl_AdditionInformationList { get; internal set; }
public IeRL_RemovalInformationList Optionalrl_RemovalInformationList { get; internal set; }
public TX_DiversityMode? Optionaltx_DiversityMode { get; internal set; }
public DPC_Mode? Optionaldpc_Mode { get; internal set; }
public IeServing_HSDSCH_CellInformation_r7 Optionalserving_HSDSCH_CellInformation { get; internal set; }
public IeE_DCH_ReconfigurationInfo_r7 Optionale_dch_ReconfigurationInfo { get; internal set; }
public IeUL_16QAM_Config Optionalul_16QAM_Config { get; internal set; }
public IeE_DCH_RL_InfoSameServingCell Optionale_dch_ReconfInfoSameCell { get; internal set; }
public IeE_TFC_Boost_Info_r7 Optionale_TFC_Boost_Info { get; internal set; }
public byte? Optionale_DPDCH_PowerInterpolation { get; internal set; }

public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
{
	var tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
	tempBitmapOfOptionalFlags.Decode( frame, cursor, context, 21);
	BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

	//read OptionalactivationTime --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
	{
		var tempOptionalactivationTime = new IeActivationTime( );
		tempOptionalactivationTime.Decode( frame, cursor, context );
		OptionalactivationTime = tempOptionalactivationTime;
	}

	//read OptionalnewU_RNTI --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 ) )
	{
		var tempOptionalnewU_RNTI = new IeU_RNTI( );
		tempOptionalnewU_RNTI.Decode( frame, cursor, context );
		OptionalnewU_RNTI = tempOptionalnewU_RNTI;
	}

	//read OptionalnewH_RNTI --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 2 ) )
	{
		var tempOptionalnewH_RNTI = new IeH_RNTI( );
		tempOptionalnewH_RNTI.Decode( frame, cursor, context );
		OptionalnewH_RNTI = tempOptionalnewH_RNTI;
	}

	//read OptionalnewPrimary_E_RNTI --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 3 ) )
	{
		var tempOptionalnewPrimary_E_RNTI = new IeE_RNTI( );
		tempOptionalnewPrimary_E_RNTI.Decode( frame, cursor, context );
		OptionalnewPrimary_E_RNTI = tempOptionalnewPrimary_E_RNTI;
	}

	//read OptionalnewSecondary_E_RNTI --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 4 ) )
	{
		var tempOptionalnewSecondary_E_RNTI = new IeE_RNTI( );
		tempOptionalnewSecondary_E_RNTI.Decode( frame, cursor, context );
		OptionalnewSecondary_E_RNTI = tempOptionalnewSecondary_E_RNTI;
	}

	//read Optionalcn_InformationInfo --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 5 ) )
	{
		var tempOptionalcn_InformationInfo = new IeCN_InformationInfo_r6( );
		tempOptionalcn_InformationInfo.Decode( frame, cursor, context );
		Optionalcn_InformationInfo = tempOptionalcn_InformationInfo;
	}

	//read Optionaldtx_drx_TimingInfo --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 6 ) )
	{
		var tempOptionaldtx_drx_TimingInfo = new IeDTX_DRX_TimingInfo_r7( );
		tempOptionaldtx_drx_TimingInfo.Decode( frame, cursor, context );
		Optionaldtx_drx_TimingInfo = tempOptionaldtx_drx_TimingInfo;
	}

	//read Optionaldtx_drx_Info --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 7 ) )
	{
		var tempOptionaldtx_drx_Info = new IeDTX_DRX_Info_r7( );
		tempOptionaldtx_drx_Info.Decode( frame, cursor, context );
		Optionaldtx_drx_Info = tempOptionaldtx_drx_Info;
	}

	//read Optionalhs_scch_LessInfo --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 8 ) )
	{
		var tempOptionalhs_scch_LessInfo = new IeHS_SCCH_LessInfo_r7( );
		tempOptionalhs_scch_LessInfo.Decode( frame, cursor, context );
		Optionalhs_scch_LessInfo = tempOptionalhs_scch_LessInfo;
	}

	//read OptionalmimoParameters --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 9 ) )
	{
		var tempOptionalmimoParameters = new IeMIMO_Parameters_r7( );
		tempOptionalmimoParameters.Decode( frame, cursor, context );
		OptionalmimoParameters = tempOptionalmimoParameters;
	}

	//read OptionalmaxAllowedUL_TX_Power --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 10 ) )
	{
		var tempOptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power( );
		tempOptionalmaxAllowedUL_TX_Power.Decode( frame, cursor, context );
		OptionalmaxAllowedUL_TX_Power = tempOptionalmaxAllowedUL_TX_Power;
	}

	//read Optionalrl_AdditionInformationList --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 11 ) )
	{
		var tempOptionalrl_AdditionInformationList = new IeRL_AdditionInformationList_r7( );
		tempOptionalrl_AdditionInformationList.Decode( frame, cursor, context );
		Optionalrl_AdditionInformationList = tempOptionalrl_AdditionInformationList;
	}

	//read Optionalrl_RemovalInformationList --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 12 ) )
	{
		var tempOptionalrl_RemovalInformationList = new IeRL_RemovalInformationList( );
		tempOptionalrl_RemovalInformationList.Decode( frame, cursor, context );
		Optionalrl_RemovalInformationList = tempOptionalrl_RemovalInformationList;
	}

	//read Optionaltx_DiversityMode --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 13 ) )
	{
		var tempOptionaltx_DiversityMode = (TX_DiversityMode)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 );
		Optionaltx_DiversityMode = tempOptionaltx_DiversityMode;
	}

	//read Optionaldpc_Mode --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 14 ) )
	{
		var tempOptionaldpc_Mode = (DPC_Mode)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
		Optionaldpc_Mode = tempOptionaldpc_Mode;
	}

	//read Optionalserving_HSDSCH_CellInformation --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 15 ) )
	{
		var tempOptionalserving_HSDSCH_CellInformation = new IeServing_HSDSCH_CellInformation_r7( );
		tempOptionalserving_HSDSCH_CellInformation.Decode( frame, cursor, context );
		Optionalserving_HSDSCH_CellInformation = tempOptionalserving_HSDSCH_CellInformation;
	}

	//read Optionale_dch_ReconfigurationInfo --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 16 ) )
	{
		var tempOptionale_dch_ReconfigurationInfo = new IeE_DCH_ReconfigurationInfo_r7( );
		tempOptionale_dch_ReconfigurationInfo.Decode( frame, cursor, context );
		Optionale_dch_ReconfigurationInfo = tempOptionale_dch_ReconfigurationInfo;
	}

	//read Optionalul_16QAM_Config --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 17 ) )
	{
		var tempOptionalul_16QAM_Config = new IeUL_16QAM_Config( );
		tempOptionalul_16QAM_Config.Decode( frame, cursor, context );
		Optionalul_16QAM_Config = tempOptionalul_16QAM_Config;
	}

	//read Optionale_dch_ReconfInfoSameCell --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 18 ) )
	{
		var tempOptionale_dch_ReconfInfoSameCell = new IeE_DCH_RL_InfoSameServingCell( );
		tempOptionale_dch_ReconfInfoSameCell.Decode( frame, cursor, context );
		Optionale_dch_ReconfInfoSameCell = tempOptionale_dch_ReconfInfoSameCell;
	}

	//read Optionale_TFC_Boost_Info --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 19 ) )
	{
		var tempOptionale_TFC_Boost_Info = new IeE_TFC_Boost_Info_r7( );
		tempOptionale_TFC_Boost_Info.Decode( frame, cursor, context );
		Optionale_TFC_Boost_Info = tempOptionale_TFC_Boost_Info;
	}

	//read Optionale_DPDCH_PowerInterpolation --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 20 ) )
	{
		var tempOptionale_DPDCH_PowerInterpolation = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
		Optionale_DPDCH_PowerInterpolation = tempOptionale_DPDCH_PowerInterpolation;
	}

}

}
} // End of namespace NORRIRA
