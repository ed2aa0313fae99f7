using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeRRCConnectionSetup_v7d0ext_IEs
	{
		/// <summary>
		/// Gets a field of an IE of the optional flags type.
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Gets a field of an IE of the conditional type.
		/// </summary>
		public IeUL_EDCH_Information_ext Optionalul_EDCH_Information { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			// [Optional flags]
			bitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 )) {
				IeUL_EDCH_Information_ext ul_EDCH_Information = new IeUL_EDCH_Information_ext();
				// [Optional: ul-EDCH-Information]
				ul_EDCH_Information.Decode( frame, cursor, context );
				this.Optionalul_EDCH_Information = ul_EDCH_Information;
			}
		}
	}
}
