using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUL_PhysChCapabilityFDD_v770ext
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		// ies
		public IeDummyIE Optionaledch_PhysicalLayerCategory_extension { get; internal set; }

		public IeDummyIE OptionaldiscontinuousDpcchTransmission { get; internal set; }

		public IeDummyIE OptionalslotFormat4 { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var BitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags_.Decode(frame, cursor, context, 3);

			BitmapOfOptionalFlags = BitmapOfOptionalFlags_;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var Optionaledch_PhysicalLayerCategory_extension_ = new IeDummyIE();
				Optionaledch_PhysicalLayerCategory_extension_.Decode(frame, cursor, context);

				Optionaledch_PhysicalLayerCategory_extension = Optionaledch_PhysicalLayerCategory_extension_;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var OptionaldiscontinuousDpcchTransmission_ = new IeDummyIE();
				OptionaldiscontinuousDpcchTransmission_.Decode(frame, cursor, context);

				OptionaldiscontinuousDpcchTransmission = OptionaldiscontinuousDpcchTransmission_;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				var OptionalslotFormat4_ = new IeDummyIE();
				OptionalslotFormat4_.Decode(frame, cursor, context);

				OptionalslotFormat4 = OptionalslotFormat4_;
			}
		}
	}
}
