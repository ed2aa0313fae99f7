using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)") ]
public class IeSysInfoType12_v690ext_IEs
{
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public IeDummy_InterFreqRACHReportingInfo Optionaldummy { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		//Optional Elements
			{
				var t = new IeAsn1OptionalBitmap ();
				t.Decode( frame, cursor, context, 1 );
				BitmapOfOptionalFlags = t;
			}
		//extracting optional element
		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
		{
			var t = new IeDummy_InterFreqRACHReportingInfo ();
			t.Decode( frame, cursor, context );
			Optionaldummy = t;
		}
	}
}
}
