using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)") ]
public class IeRB_COUNT_C_Information
{
	public IeRB_Identity rb_Identity { get; internal set; }
	public IeCOUNT_C count_C_UL { get; internal set; }
	public IeCOUNT_C count_C_DL { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		//extracting complex type
		{
			var t = new IeRB_Identity ();
			t.Decode( frame, cursor, context );
			rb_Identity = t;
		}
		//extracting complex type
		{
			var t = new IeCOUNT_C ();
			t.Decode( frame, cursor, context );
			count_C_UL = t;
		}
		//extracting complex type
		{
			var t = new IeCOUNT_C ();
			t.Decode( frame, cursor, context );
			count_C_DL = t;
		}
	}
}
}
