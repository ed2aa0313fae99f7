using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAdditionalDLSecCellInfoFDD_r11
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public IeDL_SecondaryCellInfoFDD_r11 Optionaldl_SecondaryCellInfoFDD
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapOfOptionalFlag = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlag.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlag;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeDL_SecondaryCellInfoFDD_r11 ieDLSecondaryCellInfoFDDR11 = new IeDL_SecondaryCellInfoFDD_r11();
				ieDLSecondaryCellInfoFDDR11.Decode(frame, cursor, context);
				this.Optionaldl_SecondaryCellInfoFDD = ieDLSecondaryCellInfoFDDR11;
			}
		}
	}
}
