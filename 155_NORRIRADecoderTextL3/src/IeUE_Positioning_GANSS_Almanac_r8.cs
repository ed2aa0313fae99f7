using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_GANSS_Almanac_r8
	{
		#region FormatIE
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_Almanac_r8 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{ // Begin FormatIE
	formatData.AddField("ganss-wk-number", ie.ganss_wk_number);

// Optional element
if (ie.Optionalalm_keplerianParameters != null)
{ // If IE Exists
	formatData.BeginIE("alm-keplerianParameters", NORRIRA.Decoder.Text.L3.IeALM_keplerianParameters.GetValueText(ie.Optionalalm_keplerianParameters));
	NORRIRA.Decoder.Text.L3.IeALM_keplerianParameters.FormatIE(ie.Optionalalm_keplerianParameters, formatData, context);
	formatData.EndIE();
}

// Optional element
if (ie.Optionalalm_keplerianNAVAlmanac != null)
{ // If IE Exists
	formatData.BeginIE("alm-keplerianNAVAlmanac", NORRIRA.Decoder.Text.L3.IeALM_NAVKeplerianSet.GetValueText(ie.Optionalalm_keplerianNAVAlmanac));
	NORRIRA.Decoder.Text.L3.IeALM_NAVKeplerianSet.FormatIE(ie.Optionalalm_keplerianNAVAlmanac, formatData, context);
	formatData.EndIE();
}

// Optional element
if (ie.Optionalalm_keplerianReducedAlmanac != null)
{ // If IE Exists
	formatData.BeginIE("alm-keplerianReducedAlmanac", NORRIRA.Decoder.Text.L3.IeALM_ReducedKeplerianSet.GetValueText(ie.Optionalalm_keplerianReducedAlmanac));
	NORRIRA.Decoder.Text.L3.IeALM_ReducedKeplerianSet.FormatIE(ie.Optionalalm_keplerianReducedAlmanac, formatData, context);
	formatData.EndIE();
}

// Optional element
if (ie.Optionalalm_keplerianMidiAlmanac != null)
{ // If IE Exists
	formatData.BeginIE("alm-keplerianMidiAlmanac", NORRIRA.Decoder.Text.L3.IeALM_MidiAlmanacSet.GetValueText(ie.Optionalalm_keplerianMidiAlmanac));
	NORRIRA.Decoder.Text.L3.IeALM_MidiAlmanacSet.FormatIE(ie.Optionalalm_keplerianMidiAlmanac, formatData, context);
	formatData.EndIE();
}

// Optional element
if (ie.Optionalalm_keplerianGLONASS != null)
{ // If IE Exists
	formatData.BeginIE("alm-keplerianGLONASS", NORRIRA.Decoder.Text.L3.IeALM_GlonassAlmanacSet.GetValueText(ie.Optionalalm_keplerianGLONASS));
	NORRIRA.Decoder.Text.L3.IeALM_GlonassAlmanacSet.FormatIE(ie.Optionalalm_keplerianGLONASS, formatData, context);
	formatData.EndIE();
}

// Optional element
if (ie.Optionalalm_ecefSBASAlmanac != null)
{ // If IE Exists
	formatData.BeginIE("alm-ecefSBASAlmanac", NORRIRA.Decoder.Text.L3.IeALM_ECEFsbasAlmanacSet.GetValueText(ie.Optionalalm_ecefSBASAlmanac));
	NORRIRA.Decoder.Text.L3.IeALM_ECEFsbasAlmanacSet.FormatIE(ie.Optionalalm_ecefSBASAlmanac, formatData, context);
	formatData.EndIE();
}

		} // End FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_Almanac_r8 ie)
		{ // Being GetValue Text

			string valueText = string.Empty;
			return valueText;
		} // End GetValueText

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_Almanac_r8 ie)
		{ // Begin GetName
			return "UE_Positioning_GANSS_Almanac_r8";
		} // End GetName

		#endregion



	}
}
