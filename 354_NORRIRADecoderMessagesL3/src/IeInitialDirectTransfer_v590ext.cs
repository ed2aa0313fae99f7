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
public class IeInitialDirectTransfer_v590ext
{

public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
public EstablishmentCause? OptionalestablishmentCause { get; internal set; }

public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
{
	var tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
	tempBitmapOfOptionalFlags.Decode( frame, cursor, context, 1);
	BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

	//read OptionalestablishmentCause --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
	{
		var tempOptionalestablishmentCause = (EstablishmentCause)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 );
		OptionalestablishmentCause = tempOptionalestablishmentCause;
	}

}

}
} // End of namespace NORRIRA
