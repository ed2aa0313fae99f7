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
public class IeActiveSetUpdate_v7g0ext_IEs
{

public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
public IeMIMO_Parameters_v7g0ext OptionalmimoParameters { get; internal set; }

public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
{
	var tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
	tempBitmapOfOptionalFlags.Decode( frame, cursor, context, 1);
	BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

	//read OptionalmimoParameters --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
	{
		var tempOptionalmimoParameters = new IeMIMO_Parameters_v7g0ext( );
		tempOptionalmimoParameters.Decode( frame, cursor, context );
		OptionalmimoParameters = tempOptionalmimoParameters;
	}

}

}
} // End of namespace NORRIRA
