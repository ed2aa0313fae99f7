using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGANSSGenericData_v920ext
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeUE_Positioning_DGANSSCorrections_v920ext OptionaluePositioningDGANSSCorrections { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// SEQUENCE

			// Optionals Bitmap
			{
				IeAsn1OptionalBitmap obj = new IeAsn1OptionalBitmap();
				obj.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlags = obj;
			}

			// Optional uePositioningDGANSSCorrections
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeUE_Positioning_DGANSSCorrections_v920ext obj = new IeUE_Positioning_DGANSSCorrections_v920ext();
				obj.Decode(frame, cursor, context);
				OptionaluePositioningDGANSSCorrections = obj;
			}
		}

		
	}
}
