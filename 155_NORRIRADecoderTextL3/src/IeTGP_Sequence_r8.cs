using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTGP_Sequence_r8 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTGP_Sequence_r8 ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("tgpsi", IeTGPSI.GetValueText(ie.tgpsi));
            ie.tgpsi.FormatIE(formatData, context);
            formatData.EndIE();

            string list_choice_2 = String.Empty;
            if (ie._choice_2 == 0) {
                list_choice_2 = "activate";
            } else if (ie._choice_2 == 1) {
                list_choice_2 = "deactivate";
            } else {
                list_choice_2 = "ERROR Unknown choice";
            }
            formatData.AddField("tgps-Status",list_choice_2);
            if (ie.Optionalactivatetgcfn != null) {
                formatData.BeginIE("tgcfn", IeTGCFN.GetValueText(ie.Optionalactivatetgcfn));
                ie.Optionalactivatetgcfn.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaltgps_ConfigurationParams != null) {
                formatData.BeginIE("tgps-ConfigurationParams", IeTGPS_ConfigurationParams_r8.GetValueText(ie.Optionaltgps_ConfigurationParams));
                ie.Optionaltgps_ConfigurationParams.FormatIE(formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTGP_Sequence_r8 ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTGP_Sequence_r8 ie) {
            return "TGP_Sequence_r8";
        }

    }
}
