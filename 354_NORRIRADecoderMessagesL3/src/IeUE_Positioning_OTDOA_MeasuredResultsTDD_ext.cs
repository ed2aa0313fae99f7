using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeUE_Positioning_OTDOA_MeasuredResultsTDD_ext 
{

	public IeAsn1OptionalBitmap BitmapOfOptionalFlags
	{
		get;
		internal set;
	}

	public IeNeighbourList_TDD_r7 OptionalneighbourList
	{
		get; 
		internal set;
    }


    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
		IeAsn1OptionalBitmap BitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
		BitmapOfOptionalFlags_.Decode(frame, cursor, context, 1);
		BitmapOfOptionalFlags = BitmapOfOptionalFlags_;
		
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{
			IeNeighbourList_TDD_r7 _ = new IeNeighbourList_TDD_r7();
			_.Decode(frame, cursor, context);
			OptionalneighbourList = _;
		}
	}
}
 
}
