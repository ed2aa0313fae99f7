/*
 * Decodes an extension block whose single optional member is a mobility state indicator, gated by
 * a presence bitmap with a count of 1.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTransportChannelReconfiguration_v770ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public High_MobilityDetected? OptionalueMobilityStateIndicator { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var valueOptionalBitmap = new IeAsn1OptionalBitmap();
			valueOptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = valueOptionalBitmap;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				// Nothing is read for the value itself. A set flag gives the enum value cast from
				// 0, and a clear flag leaves the nullable property null.
				var valueOptionalueMobilityStateIndicator = 0;
				OptionalueMobilityStateIndicator = (High_MobilityDetected)valueOptionalueMobilityStateIndicator;
			}
		}
	}

}
