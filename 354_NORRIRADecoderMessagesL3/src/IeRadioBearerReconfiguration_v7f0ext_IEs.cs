/*
 * Decodes an extension block holding one optional MIMO parameter set. A presence bitmap with a
 * count of 1 comes first, and the parameters are decoded from the same frame and cursor only when
 * flag 0 is valid and enabled.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRadioBearerReconfiguration_v7f0ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeMIMO_Parameters_v7f0ext OptionalmimoParameters { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var valueOptionalBitmap = new IeAsn1OptionalBitmap();
			valueOptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = valueOptionalBitmap;
			// When flag 0 is off, OptionalmimoParameters is left null.
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var valueOptionalmimoParameters = new IeMIMO_Parameters_v7f0ext();
				valueOptionalmimoParameters.Decode(frame, cursor, context);
				OptionalmimoParameters = valueOptionalmimoParameters;

			}
		}
	}

}
