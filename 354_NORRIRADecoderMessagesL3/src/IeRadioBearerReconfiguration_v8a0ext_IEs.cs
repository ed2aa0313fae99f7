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
public class IeRadioBearerReconfiguration_v8a0ext_IEs
{

public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
public IeDL_HSPDSCH_Information_r8_ext2 Optionaldl_HSPDSCH_Information { get; internal set; }

public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
{
	var tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
	tempBitmapOfOptionalFlags.Decode( frame, cursor, context, 1);
	BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

	//read Optionaldl_HSPDSCH_Information --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
	{
		var tempOptionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r8_ext2( );
		tempOptionaldl_HSPDSCH_Information.Decode( frame, cursor, context );
		Optionaldl_HSPDSCH_Information = tempOptionaldl_HSPDSCH_Information;
	}

}

}
} // End of namespace NORRIRA
