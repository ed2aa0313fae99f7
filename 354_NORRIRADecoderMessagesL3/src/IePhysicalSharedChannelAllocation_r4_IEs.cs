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
public class IePhysicalSharedChannelAllocation_r4_IEs
{

[Serializable()]
[GeneratedCode( "EMPSL" , "2.0 (C#.NET)" )]
public class TagconfirmRequest
{

public byte confirmRequest { get; internal set; }

public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
{
	confirmRequest = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
}
} //End of Sequence/Choice TagconfirmRequest

public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
public IeUL_TimingAdvanceControl_r4 Optionalul_TimingAdvance { get; internal set; }
public IePUSCH_CapacityAllocationInfo_r4 Optionalpusch_CapacityAllocationInfo { get; internal set; }
public IePDSCH_CapacityAllocationInfo_r4 Optionalpdsch_CapacityAllocationInfo { get; internal set; }
public TagconfirmRequest OptionalconfirmRequest { get; internal set; }
public byte? OptionaltrafficVolumeReportRequest { get; internal set; }
public IeTimeslotList_r4 OptionaliscpTimeslotList { get; internal set; }
public byte requestPCCPCHRSCP { get; internal set; }

public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
{
	var tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
	tempBitmapOfOptionalFlags.Decode( frame, cursor, context, 6);
	BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

	//read Optionalul_TimingAdvance --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
	{
		var tempOptionalul_TimingAdvance = new IeUL_TimingAdvanceControl_r4( );
		tempOptionalul_TimingAdvance.Decode( frame, cursor, context );
		Optionalul_TimingAdvance = tempOptionalul_TimingAdvance;
	}

	//read Optionalpusch_CapacityAllocationInfo --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 ) )
	{
		var tempOptionalpusch_CapacityAllocationInfo = new IePUSCH_CapacityAllocationInfo_r4( );
		tempOptionalpusch_CapacityAllocationInfo.Decode( frame, cursor, context );
		Optionalpusch_CapacityAllocationInfo = tempOptionalpusch_CapacityAllocationInfo;
	}

	//read Optionalpdsch_CapacityAllocationInfo --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 2 ) )
	{
		var tempOptionalpdsch_CapacityAllocationInfo = new IePDSCH_CapacityAllocationInfo_r4( );
		tempOptionalpdsch_CapacityAllocationInfo.Decode( frame, cursor, context );
		Optionalpdsch_CapacityAllocationInfo = tempOptionalpdsch_CapacityAllocationInfo;
	}

	//read OptionalconfirmRequest --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 3 ) )
	{
		var tempOptionalconfirmRequest = new TagconfirmRequest( );
		tempOptionalconfirmRequest.Decode( frame, cursor, context );
		OptionalconfirmRequest = tempOptionalconfirmRequest;
	}

	//read OptionaltrafficVolumeReportRequest --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 4 ) )
	{
		var tempOptionaltrafficVolumeReportRequest = (byte)( DataBitConverter.ToByteBigEndian( frame.Data, cursor ) );
		OptionaltrafficVolumeReportRequest = tempOptionaltrafficVolumeReportRequest;
	}

	//read OptionaliscpTimeslotList --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 5 ) )
	{
		var tempOptionaliscpTimeslotList = new IeTimeslotList_r4( );
		tempOptionaliscpTimeslotList.Decode( frame, cursor, context );
		OptionaliscpTimeslotList = tempOptionaliscpTimeslotList;
	}

	//read requestPCCPCHRSCP-----------------
	requestPCCPCHRSCP = (byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );

}

}
} // End of namespace NORRIRA
