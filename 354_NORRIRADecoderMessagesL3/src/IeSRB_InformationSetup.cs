using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSRB_InformationSetup
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeRB_Identity Optionalrb_Identity { get; internal set; }
		public IeRLC_InfoChoice rlc_InfoChoice { get; internal set; }
		public IeRB_MappingInfo rb_MappingInfo { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

			// Optionalfield: Optionalrb_Identity
			bool Optionalrb_Identity_Flag = BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0);
			if (Optionalrb_Identity_Flag == true)
			{
				var temp = new IeRB_Identity();
				temp.Decode(frame, cursor, context);
				Optionalrb_Identity = temp;
			}

			var temp0 = new IeRLC_InfoChoice();
			temp0.Decode(frame, cursor, context);
			rlc_InfoChoice = temp0;

			var temp1 = new IeRB_MappingInfo();
			temp1.Decode(frame, cursor, context);
			rb_MappingInfo = temp1;
		}
	}
}
