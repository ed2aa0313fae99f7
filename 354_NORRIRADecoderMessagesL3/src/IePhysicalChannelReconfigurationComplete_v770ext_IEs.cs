using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IePhysicalChannelReconfigurationComplete_v770ext_IEs
	{
		/// <summary>
		/// Gets a field of an IE of the optional flags type.
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Gets a field of an optional IE
		/// </summary>
		public IeEXT_UL_TimingAdvance Optionalext_UL_TimingAdvance { get; internal set; }

		/// <summary>
		/// Gets a field of an optional indicator.
		/// </summary>
		public IeDummyIE OptionaldeferredMeasurementControlReading { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			// [Optional flags]
			bitmapOfOptionalFlags.Decode( frame, cursor, context, 2 );
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 )) {
				IeEXT_UL_TimingAdvance ext_UL_TimingAdvance = new IeEXT_UL_TimingAdvance();
				// [Optional: ext-UL-TimingAdvance]
				ext_UL_TimingAdvance.Decode( frame, cursor, context );
				this.Optionalext_UL_TimingAdvance = ext_UL_TimingAdvance;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 )) {
				IeDummyIE deferredMeasurementControlReading = new IeDummyIE();
				// [Optional/dummy: deferredMeasurementControlReading]
				deferredMeasurementControlReading.Decode( frame, cursor, context );
				this.OptionaldeferredMeasurementControlReading = deferredMeasurementControlReading;
			}
		}
	}
}
