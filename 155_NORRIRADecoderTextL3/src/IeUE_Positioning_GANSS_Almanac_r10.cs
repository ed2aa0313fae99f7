#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_Almanac_r10 {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_Almanac_r10 ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("ganss-wk-number", ie.ganss_wk_number);
            if (ie.Optionalcomplete_Almanac_Provided != null)
            {
                System.String strcomplete_Almanac_Provided = string.Empty;
                if (ie.Optionalcomplete_Almanac_Provided == 0)
                {
                    strcomplete_Almanac_Provided = "False";
                }
                else
                {
                    strcomplete_Almanac_Provided = "True";
                }
                formatData.AddField("complete-Almanac-Provided", strcomplete_Almanac_Provided);
            }
            if ((ie.Optionalalm_keplerianParameters != null))
            {
                formatData.BeginIE("alm-keplerianParameters", IeALM_keplerianParameters.GetValueText(ie.Optionalalm_keplerianParameters));
                IeALM_keplerianParameters.FormatIE(ie.Optionalalm_keplerianParameters, formatData, context);
                formatData.EndIE();
            }
            if ((ie.Optionalalm_keplerianNAVAlmanac != null))
            {
                formatData.BeginIE("alm-keplerianNAVAlmanac", IeALM_NAVKeplerianSet.GetValueText(ie.Optionalalm_keplerianNAVAlmanac));
                IeALM_NAVKeplerianSet.FormatIE(ie.Optionalalm_keplerianNAVAlmanac, formatData, context);
                formatData.EndIE();
            }
            if ((ie.Optionalalm_keplerianReducedAlmanac != null))
            {
                formatData.BeginIE("alm-keplerianReducedAlmanac", IeALM_ReducedKeplerianSet.GetValueText(ie.Optionalalm_keplerianReducedAlmanac));
                IeALM_ReducedKeplerianSet.FormatIE(ie.Optionalalm_keplerianReducedAlmanac, formatData, context);
                formatData.EndIE();
            }
            if ((ie.Optionalalm_keplerianMidiAlmanac != null))
            {
                formatData.BeginIE("alm-keplerianMidiAlmanac", IeALM_MidiAlmanacSet.GetValueText(ie.Optionalalm_keplerianMidiAlmanac));
                IeALM_MidiAlmanacSet.FormatIE(ie.Optionalalm_keplerianMidiAlmanac, formatData, context);
                formatData.EndIE();
            }
            if ((ie.Optionalalm_keplerianGLONASS != null))
            {
                formatData.BeginIE("alm-keplerianGLONASS", IeALM_GlonassAlmanacSet.GetValueText(ie.Optionalalm_keplerianGLONASS));
                IeALM_GlonassAlmanacSet.FormatIE(ie.Optionalalm_keplerianGLONASS, formatData, context);
                formatData.EndIE();
            }
            if ((ie.Optionalalm_ecefSBASAlmanac != null))
            {
                formatData.BeginIE("alm-ecefSBASAlmanac", IeALM_ECEFsbasAlmanacSet.GetValueText(ie.Optionalalm_ecefSBASAlmanac));
                IeALM_ECEFsbasAlmanacSet.FormatIE(ie.Optionalalm_ecefSBASAlmanac, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_Almanac_r10 ie) {
            return String.Empty;
        }
        
        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_Almanac_r10 ie) {
            return "UE_Positioning_GANSS_Almanac_r10";
        }
    }
}

#pragma warning restore 1591
