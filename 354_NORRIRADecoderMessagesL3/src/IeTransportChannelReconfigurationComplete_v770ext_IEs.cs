using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Core;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTransportChannelReconfigurationComplete_v770ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeEXT_UL_TimingAdvance Optionalext_UL_TimingAdvance { get; internal set; }
		public IeDummyIE OptionaldeferredMeasurementControlReading { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				this.Optionalext_UL_TimingAdvance = new IeEXT_UL_TimingAdvance();
				this.Optionalext_UL_TimingAdvance.Decode(frame, cursor, context);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				this.OptionaldeferredMeasurementControlReading = new IeDummyIE();
				this.OptionaldeferredMeasurementControlReading.Decode(frame, cursor, context);
			}
		}
	}
}
