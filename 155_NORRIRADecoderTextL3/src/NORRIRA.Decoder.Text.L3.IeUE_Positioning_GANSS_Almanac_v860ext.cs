using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_Almanac_v860ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_Almanac_v860ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalalm_keplerianNAVAlmanac != null)
            {
                formatData.BeginIE("alm-keplerianNAVAlmanac", IeALM_NAVKeplerianSet.GetValueText(ie.Optionalalm_keplerianNAVAlmanac));
                IeALM_NAVKeplerianSet.FormatIE(ie.Optionalalm_keplerianNAVAlmanac, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionalalm_keplerianReducedAlmanac != null)
            {
                formatData.BeginIE("alm-keplerianReducedAlmanac", IeALM_ReducedKeplerianSet.GetValueText(ie.Optionalalm_keplerianReducedAlmanac));
                IeALM_ReducedKeplerianSet.FormatIE(ie.Optionalalm_keplerianReducedAlmanac, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionalalm_keplerianMidiAlmanac != null)
            {
                formatData.BeginIE("alm-keplerianMidiAlmanac", IeALM_MidiAlmanacSet.GetValueText(ie.Optionalalm_keplerianMidiAlmanac));
                IeALM_MidiAlmanacSet.FormatIE(ie.Optionalalm_keplerianMidiAlmanac, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionalalm_keplerianGLONASS != null)
            {
                formatData.BeginIE("alm-keplerianGLONASS", IeALM_GlonassAlmanacSet.GetValueText(ie.Optionalalm_keplerianGLONASS));
                IeALM_GlonassAlmanacSet.FormatIE(ie.Optionalalm_keplerianGLONASS, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionalalm_ecefSBASAlmanac != null)
            {
                formatData.BeginIE("alm-ecefSBASAlmanac", IeALM_ECEFsbasAlmanacSet.GetValueText(ie.Optionalalm_ecefSBASAlmanac));
                IeALM_ECEFsbasAlmanacSet.FormatIE(ie.Optionalalm_ecefSBASAlmanac, formatData, context);
                formatData.EndIE();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_Almanac_v860ext ie)
        {
           return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_Almanac_v860ext ie)
        {
            return "UE_Positioning_GANSS_Almanac_v860ext";
        }



    }
}
