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
public class IeTransportChannelReconfiguration_v9c0ext_IEs
{

public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
public IeDL_AddReconfTransChInfoList_TDD128_v9c0ext Optionaldl_AddReconfTransChInfoList { get; internal set; }

public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
{
	var tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
	tempBitmapOfOptionalFlags.Decode( frame, cursor, context, 1);
	BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

	//read Optionaldl_AddReconfTransChInfoList --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
	{
		var tempOptionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_TDD128_v9c0ext( );
		tempOptionaldl_AddReconfTransChInfoList.Decode( frame, cursor, context );
		Optionaldl_AddReconfTransChInfoList = tempOptionaldl_AddReconfTransChInfoList;
	}

}

}
} // End of namespace NORRIRA
