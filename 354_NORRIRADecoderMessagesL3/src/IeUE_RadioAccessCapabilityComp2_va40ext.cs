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
	public class IeUE_RadioAccessCapabilityComp2_va40ext
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeHSDSCH_physical_layer_category_ext4 Optionalhsdsch_physical_layer_category_ext4 { get; internal set; }
		public IeHSDSCH_physical_layer_category_ext5 Optionalhsdsch_physical_layer_category_ext5 { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// SEQUENCE

			// Optionals Bitmap
			{
				IeAsn1OptionalBitmap obj = new IeAsn1OptionalBitmap();
				obj.Decode(frame, cursor, context, 2);
				BitmapOfOptionalFlags = obj;
			}

			// Optional hsdsch_physical_layer_category_ext4
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeHSDSCH_physical_layer_category_ext4 obj = new IeHSDSCH_physical_layer_category_ext4();
				obj.Decode(frame, cursor, context);
				Optionalhsdsch_physical_layer_category_ext4 = obj;
			}

			// Optional hsdsch_physical_layer_category_ext5
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeHSDSCH_physical_layer_category_ext5 obj = new IeHSDSCH_physical_layer_category_ext5();
				obj.Decode(frame, cursor, context);
				Optionalhsdsch_physical_layer_category_ext5 = obj;
			}
		}

		
	}
}
