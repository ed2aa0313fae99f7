using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_Positioning_GANSS_Almanac_v860ext
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeALM_NAVKeplerianSet Optionalalm_keplerianNAVAlmanac { get; internal set; }
		public IeALM_ReducedKeplerianSet Optionalalm_keplerianReducedAlmanac { get; internal set; }
		public IeALM_MidiAlmanacSet Optionalalm_keplerianMidiAlmanac { get; internal set; }
		public IeALM_GlonassAlmanacSet Optionalalm_keplerianGLONASS { get; internal set; }
		public IeALM_ECEFsbasAlmanacSet Optionalalm_ecefSBASAlmanac { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
			BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

			// Optionalfield: Optionalalm_keplerianNAVAlmanac
			bool Optionalalm_keplerianNAVAlmanac_Flag = BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0);
			if (Optionalalm_keplerianNAVAlmanac_Flag == true)
			{
				var OptionalTemp = new IeALM_NAVKeplerianSet();
				OptionalTemp.Decode(frame, cursor, context);
				Optionalalm_keplerianNAVAlmanac = OptionalTemp;
			}

			// Optionalfield: Optionalalm_keplerianReducedAlmanac
			bool Optionalalm_keplerianReducedAlmanac_Flag = BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1);
			if (Optionalalm_keplerianReducedAlmanac_Flag == true)
			{
				var OptionalTemp0 = new IeALM_ReducedKeplerianSet();
				OptionalTemp0.Decode(frame, cursor, context);
				Optionalalm_keplerianReducedAlmanac = OptionalTemp0;
			}

			// Optionalfield: Optionalalm_keplerianMidiAlmanac
			bool Optionalalm_keplerianMidiAlmanac_Flag = BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2);
			if (Optionalalm_keplerianMidiAlmanac_Flag == true)
			{
				var OptionalTemp1 = new IeALM_MidiAlmanacSet();
				OptionalTemp1.Decode(frame, cursor, context);
				Optionalalm_keplerianMidiAlmanac = OptionalTemp1;
			}

			// Optionalfield: Optionalalm_keplerianGLONASS
			bool Optionalalm_keplerianGLONASS_Flag = BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3);
			if (Optionalalm_keplerianGLONASS_Flag == true)
			{
				var OptionalTemp2 = new IeALM_GlonassAlmanacSet();
				OptionalTemp2.Decode(frame, cursor, context);
				Optionalalm_keplerianGLONASS = OptionalTemp2;
			}

			// Optionalfield: Optionalalm_ecefSBASAlmanac
			bool Optionalalm_ecefSBASAlmanac_Flag = BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4);
			if (Optionalalm_ecefSBASAlmanac_Flag == true)
			{
				var OptionalTemp3 = new IeALM_ECEFsbasAlmanacSet();
				OptionalTemp3.Decode(frame, cursor, context);
				Optionalalm_ecefSBASAlmanac = OptionalTemp3;
			}
		}
	}
}
