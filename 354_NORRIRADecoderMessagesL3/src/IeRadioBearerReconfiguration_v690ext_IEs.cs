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
public class IeRadioBearerReconfiguration_v690ext_IEs
{

public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
public DelayRestrictionFlag? OptionaldelayRestrictionFlag { get; internal set; }
public IePLMN_Identity Optionalprimary_plmn_Identity { get; internal set; }
public IeHARQ_Preamble_Mode Optionalharq_Preamble_Mode { get; internal set; }
public BEACON_PL_Est? OptionalbeaconPLEst { get; internal set; }
public IeDummyIE OptionalpostVerificationPeriod { get; internal set; }
public IeDHS_Sync Optionaldhs_sync { get; internal set; }
public TimingMaintainedSynchInd? OptionaltimingMaintainedSynchInd { get; internal set; }
public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }

public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
{
	var tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
	tempBitmapOfOptionalFlags.Decode( frame, cursor, context, 8);
	BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

	//read OptionaldelayRestrictionFlag --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
	{
		var tempOptionaldelayRestrictionFlag = (DelayRestrictionFlag)0;
		OptionaldelayRestrictionFlag = tempOptionaldelayRestrictionFlag;
	}

	//read Optionalprimary_plmn_Identity --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 ) )
	{
		var tempOptionalprimary_plmn_Identity = new IePLMN_Identity( );
		tempOptionalprimary_plmn_Identity.Decode( frame, cursor, context );
		Optionalprimary_plmn_Identity = tempOptionalprimary_plmn_Identity;
	}

	//read Optionalharq_Preamble_Mode --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 2 ) )
	{
		var tempOptionalharq_Preamble_Mode = new IeHARQ_Preamble_Mode( );
		tempOptionalharq_Preamble_Mode.Decode( frame, cursor, context );
		Optionalharq_Preamble_Mode = tempOptionalharq_Preamble_Mode;
	}

	//read OptionalbeaconPLEst --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 3 ) )
	{
		var tempOptionalbeaconPLEst = (BEACON_PL_Est)0;
		OptionalbeaconPLEst = tempOptionalbeaconPLEst;
	}

	//read OptionalpostVerificationPeriod --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 4 ) )
	{
		var tempOptionalpostVerificationPeriod = new IeDummyIE( );
		tempOptionalpostVerificationPeriod.Decode( frame, cursor, context );
		OptionalpostVerificationPeriod = tempOptionalpostVerificationPeriod;
	}

	//read Optionaldhs_sync --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 5 ) )
	{
		var tempOptionaldhs_sync = new IeDHS_Sync( );
		tempOptionaldhs_sync.Decode( frame, cursor, context );
		Optionaldhs_sync = tempOptionaldhs_sync;
	}

	//read OptionaltimingMaintainedSynchInd --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 6 ) )
	{
		var tempOptionaltimingMaintainedSynchInd = (TimingMaintainedSynchInd)0;
		OptionaltimingMaintainedSynchInd = tempOptionaltimingMaintainedSynchInd;
	}

	//read Optionalmbms_PL_ServiceRestrictInfo --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 7 ) )
	{
		var tempOptionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)0;
		Optionalmbms_PL_ServiceRestrictInfo = tempOptionalmbms_PL_ServiceRestrictInfo;
	}

}

}
} // End of namespace NORRIRA
