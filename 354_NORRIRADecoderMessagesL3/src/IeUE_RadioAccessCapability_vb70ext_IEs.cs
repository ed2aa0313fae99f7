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
	public class IeUE_RadioAccessCapability_vb70ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeMeasurementCapability_vb70ext OptionalmeasurementCapability { get; internal set; }
		public IeUE_RadioAccessCapabBandFDDList7 Optionalue_RadioAccessCapabBandFDDList7 { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// SEQUENCE

			// Optionals Bitmap
			{
				IeAsn1OptionalBitmap obj = new IeAsn1OptionalBitmap();
				obj.Decode(frame, cursor, context, 2);
				BitmapOfOptionalFlags = obj;
			}

			// Optional measurementCapability
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeMeasurementCapability_vb70ext obj = new IeMeasurementCapability_vb70ext();
				obj.Decode(frame, cursor, context);
				OptionalmeasurementCapability = obj;
			}

			// Optional ue_RadioAccessCapabBandFDDList7
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeUE_RadioAccessCapabBandFDDList7 obj = new IeUE_RadioAccessCapabBandFDDList7();
				obj.Decode(frame, cursor, context);
				Optionalue_RadioAccessCapabBandFDDList7 = obj;
			}
		}

		
	}
}
