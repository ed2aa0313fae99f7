using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMeasurementControl_v8a0ext_IEs
	{
		/// <summary>
		/// Gets a field of an IE of the optional flags type.
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Gets a field of an IE of the conditional type.
		/// </summary>
		public IeNewIntraFreqCellList_LCR_v8a0ext OptionalnewIntraFreqCellList { get; internal set; }

		/// <summary>
		/// Gets a field of an IE of the conditional type.
		/// </summary>
		public IeNewInterFreqCellList_LCR_v8a0ext OptionalnewInterFreqCellList { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			// [Optional flags]
			bitmapOfOptionalFlags.Decode( frame, cursor, context, 2 );
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 )) {
				IeNewIntraFreqCellList_LCR_v8a0ext newIntraFreqCellList = new IeNewIntraFreqCellList_LCR_v8a0ext();
				// [Choice: newIntraFreqCellList]
				newIntraFreqCellList.Decode( frame, cursor, context );
				this.OptionalnewIntraFreqCellList = newIntraFreqCellList;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 )) {
				IeNewInterFreqCellList_LCR_v8a0ext newInterFreqCellList = new IeNewInterFreqCellList_LCR_v8a0ext();
				// [Choice: newInterFreqCellList]
				newInterFreqCellList.Decode( frame, cursor, context );
				this.OptionalnewInterFreqCellList = newInterFreqCellList;
			}
		}
	}
}
