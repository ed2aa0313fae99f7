using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeASCSetting_FDD
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
		public IeAccessServiceClass_FDD OptionalaccessServiceClass_FDD {get; internal set;}
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1OptionalBitmap _tmp_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			_tmp_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = _tmp_BitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeAccessServiceClass_FDD _tmp_accessServiceClass_FDD = new IeAccessServiceClass_FDD();
				_tmp_accessServiceClass_FDD.Decode(frame, cursor, context);
				OptionalaccessServiceClass_FDD = _tmp_accessServiceClass_FDD;
			}
		}
	}
}
