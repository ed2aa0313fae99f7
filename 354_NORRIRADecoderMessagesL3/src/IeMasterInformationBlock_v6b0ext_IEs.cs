using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3
{ 
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]

//Encapsulation class for ' SEQUENCE' constructed IE 'MasterInformationBlock_v6b0ext_IEs'
public partial class IeMasterInformationBlock_v6b0ext_IEs
{
	public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap  BitmapOfOptionalFlags { get; internal set; } 
	public IeExtSIBTypeInfoSchedulingInfo_List  OptionalextSIBTypeInfoSchedulingInfo_List { get; internal set; } 
	public void Decode( DataFrame frame , Cursor cursor, DecoderContext context )
	{		
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
		_BitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
		BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

		if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )//OptionalextSIBTypeInfoSchedulingInfo_List
		{
			IeExtSIBTypeInfoSchedulingInfo_List  _extSIBTypeInfoSchedulingInfo_List = new IeExtSIBTypeInfoSchedulingInfo_List ();
			_extSIBTypeInfoSchedulingInfo_List.Decode( frame, cursor, context );
			OptionalextSIBTypeInfoSchedulingInfo_List = _extSIBTypeInfoSchedulingInfo_List;
		}
	}
}
}  //End of namespace NORRIRA.Decoder.Messages.L3
