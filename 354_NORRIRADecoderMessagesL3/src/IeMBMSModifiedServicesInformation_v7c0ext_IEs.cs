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
public class IeMBMSModifiedServicesInformation_v7c0ext_IEs
{

public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
public IeMBMS_ModifiedServiceList_LCR_v7c0ext OptionalmodifiedServiceList { get; internal set; }

public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
{
	var tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
	tempBitmapOfOptionalFlags.Decode( frame, cursor, context, 1);
	BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

	//read OptionalmodifiedServiceList --------------
	if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
	{
		var tempOptionalmodifiedServiceList = new IeMBMS_ModifiedServiceList_LCR_v7c0ext( );
		tempOptionalmodifiedServiceList.Decode( frame, cursor, context );
		OptionalmodifiedServiceList = tempOptionalmodifiedServiceList;
	}

}

}
} // End of namespace NORRIRA
