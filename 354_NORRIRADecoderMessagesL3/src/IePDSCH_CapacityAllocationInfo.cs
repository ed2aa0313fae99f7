using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3
{ 
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]

//Encapsulation class for ' SEQUENCE' constructed IE 'PDSCH_CapacityAllocationInfo'
public partial class IePDSCH_CapacityAllocationInfo
{
	public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap  BitmapOfOptionalFlags { get; internal set; } 
	public IePDSCH_PowerControlInfo  Optionalpdsch_PowerControlInfo { get; internal set; } 
	public IeAllocationPeriodInfo  pdsch_AllocationPeriodInfo { get; internal set; } 
	public byte  _choice_2 { get; internal set; } 
	public Tagold_Configuration  Optionalold_Configuration { get; internal set; } 
	public Tagnew_Configuration  Optionalnew_Configuration { get; internal set; }
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public partial class  Tagold_Configuration
	{
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap  BitmapOfOptionalFlagsold_Configuration { get; internal set; } 
		public IeTFCS_IdentityPlain  Optionaltfcs_ID { get; internal set; } 
		public IePDSCH_Identity  pdsch_Identity { get; internal set; } 
		public void Decode( DataFrame frame , Cursor cursor, DecoderContext context )
		{		
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlagsold_Configuration = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			_BitmapOfOptionalFlagsold_Configuration.Decode( frame, cursor, context, 1 );
			BitmapOfOptionalFlagsold_Configuration = _BitmapOfOptionalFlagsold_Configuration;

			if( BitmapOfOptionalFlagsold_Configuration.BitFlagIsValidAndEnabled(0) )//Optionaltfcs_ID
			{
				IeTFCS_IdentityPlain  _tfcs_ID = new IeTFCS_IdentityPlain ();
				_tfcs_ID.Decode( frame, cursor, context );
				Optionaltfcs_ID = _tfcs_ID;
			}
			IePDSCH_Identity  _pdsch_Identity = new IePDSCH_Identity ();
			_pdsch_Identity.Decode( frame, cursor, context );
			pdsch_Identity = _pdsch_Identity;
		}
	}
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public partial class  Tagnew_Configuration
	{
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap  BitmapOfOptionalFlagsnew_Configuration { get; internal set; } 
		public IePDSCH_Info  pdsch_Info { get; internal set; } 
		public IePDSCH_Identity  Optionalpdsch_Identity { get; internal set; } 
		public void Decode( DataFrame frame , Cursor cursor, DecoderContext context )
		{		
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlagsnew_Configuration = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			_BitmapOfOptionalFlagsnew_Configuration.Decode( frame, cursor, context, 1 );
			BitmapOfOptionalFlagsnew_Configuration = _BitmapOfOptionalFlagsnew_Configuration;

			IePDSCH_Info  _pdsch_Info = new IePDSCH_Info ();
			_pdsch_Info.Decode( frame, cursor, context );
			pdsch_Info = _pdsch_Info;

			if( BitmapOfOptionalFlagsnew_Configuration.BitFlagIsValidAndEnabled(0) )//Optionalpdsch_Identity
			{
				IePDSCH_Identity  _pdsch_Identity = new IePDSCH_Identity ();
				_pdsch_Identity.Decode( frame, cursor, context );
				Optionalpdsch_Identity = _pdsch_Identity;
			}
		}
	}
	public void Decode( DataFrame frame , Cursor cursor, DecoderContext context )
	{		
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
		_BitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
		BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

		if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )//Optionalpdsch_PowerControlInfo
		{
			IePDSCH_PowerControlInfo  _pdsch_PowerControlInfo = new IePDSCH_PowerControlInfo ();
			_pdsch_PowerControlInfo.Decode( frame, cursor, context );
			Optionalpdsch_PowerControlInfo = _pdsch_PowerControlInfo;
		}
		IeAllocationPeriodInfo  _pdsch_AllocationPeriodInfo = new IeAllocationPeriodInfo ();
		_pdsch_AllocationPeriodInfo.Decode( frame, cursor, context );
		pdsch_AllocationPeriodInfo = _pdsch_AllocationPeriodInfo;

		_choice_2 = ((byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 ));
		switch( _choice_2 )
		{
			case 0:
			{
				Tagold_Configuration  _old_Configuration = new Tagold_Configuration ();
				_old_Configuration.Decode( frame, cursor, context );
				Optionalold_Configuration = _old_Configuration;
				break;
			}
			case 1:
			{
				Tagnew_Configuration  _new_Configuration = new Tagnew_Configuration ();
				_new_Configuration.Decode( frame, cursor, context );
				Optionalnew_Configuration = _new_Configuration;
				break;
			}
			default:
				break;
		}
	}
}
}  //End of namespace NORRIRA.Decoder.Messages.L3
