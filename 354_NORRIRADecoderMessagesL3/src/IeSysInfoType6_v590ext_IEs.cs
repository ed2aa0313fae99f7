using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3
{ 
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]

//Encapsulation class for ' SEQUENCE' constructed IE 'SysInfoType6_v590ext_IEs'
public partial class IeSysInfoType6_v590ext_IEs
{
	public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap  BitmapOfOptionalFlags { get; internal set; } 
	public Taghcr_r5_SpecificInfo  Optionalhcr_r5_SpecificInfo { get; internal set; }
	[Serializable()]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public partial class  Taghcr_r5_SpecificInfo
	{
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap  BitmapOfOptionalFlagshcr_r5_SpecificInfo { get; internal set; } 
		public IePUSCH_SysInfoList_SFN_HCR_r5  Optionalpusch_SysInfoList_SFN { get; internal set; } 
		public IePDSCH_SysInfoList_SFN_HCR_r5  Optionalpdsch_SysInfoList_SFN { get; internal set; } 
		public void Decode( DataFrame frame , Cursor cursor, DecoderContext context )
		{		
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlagshcr_r5_SpecificInfo = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			_BitmapOfOptionalFlagshcr_r5_SpecificInfo.Decode( frame, cursor, context, 2 );
			BitmapOfOptionalFlagshcr_r5_SpecificInfo = _BitmapOfOptionalFlagshcr_r5_SpecificInfo;

			if( BitmapOfOptionalFlagshcr_r5_SpecificInfo.BitFlagIsValidAndEnabled(0) )//Optionalpusch_SysInfoList_SFN
			{
				IePUSCH_SysInfoList_SFN_HCR_r5  _pusch_SysInfoList_SFN = new IePUSCH_SysInfoList_SFN_HCR_r5 ();
				_pusch_SysInfoList_SFN.Decode( frame, cursor, context );
				Optionalpusch_SysInfoList_SFN = _pusch_SysInfoList_SFN;
			}
			if( BitmapOfOptionalFlagshcr_r5_SpecificInfo.BitFlagIsValidAndEnabled(1) )//Optionalpdsch_SysInfoList_SFN
			{
				IePDSCH_SysInfoList_SFN_HCR_r5  _pdsch_SysInfoList_SFN = new IePDSCH_SysInfoList_SFN_HCR_r5 ();
				_pdsch_SysInfoList_SFN.Decode( frame, cursor, context );
				Optionalpdsch_SysInfoList_SFN = _pdsch_SysInfoList_SFN;
			}
		}
	}
	public void Decode( DataFrame frame , Cursor cursor, DecoderContext context )
	{		
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
		_BitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
		BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

		if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )//Optionalhcr_r5_SpecificInfo
		{
			Taghcr_r5_SpecificInfo  _hcr_r5_SpecificInfo = new Taghcr_r5_SpecificInfo ();
			_hcr_r5_SpecificInfo.Decode( frame, cursor, context );
			Optionalhcr_r5_SpecificInfo = _hcr_r5_SpecificInfo;
		}
	}
}
}  //End of namespace NORRIRA.Decoder.Messages.L3
