using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeMBMS_TimersAndCounters_r6
	{
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
		public T_318? Optionalt_318 { get; internal set;}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1OptionalBitmap value_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			value_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = value_BitmapOfOptionalFlags;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				int Optionalt_318_value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				Optionalt_318 = (T_318)Optionalt_318_value;
			}
		}
	}
}
