using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCQI_ReportPeriodicProcExt_r11 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodicProcExt_r11 ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("cqi-ReportPeriodicProcExtId-r11", IeCQI_ReportPeriodicProcExtId_r11.GetValueText(ie.cqi_ReportPeriodicProcExtId_r11));
            IeCQI_ReportPeriodicProcExtId_r11.FormatIE(ie.cqi_ReportPeriodicProcExtId_r11, formatData, context);
            formatData.EndIE();
            formatData.AddField("cqi-pmi-ConfigIndex-r11", ie.cqi_pmi_ConfigIndex_r11);
            string t1 = string.Empty;
            if (ie._choice_2 == 0) {
                t1 = "setup";
            }
            else if (ie._choice_2 == 1) {
                t1 = "release";
            }
            else {
                t1 = "unknown choice";
            }
            formatData.AddField("choice", t1);
            if (ie.OptionalwidebandCQI_r11 != null) {
                string t0 = string.Empty;
                if (ie.OptionalwidebandCQI_r11.Optionalcsi_ReportMode_r11 != null) {

                    if (ie.OptionalwidebandCQI_r11.Optionalcsi_ReportMode_r11.csi_ReportMode_r11 == 0) t0 = "submode1";
                    else if (ie.OptionalwidebandCQI_r11.Optionalcsi_ReportMode_r11.csi_ReportMode_r11 == 1) t0 = "submode2";
                    else t0 = "unknown value";
                    formatData.AddField("csi-ReportMode-r11", t0);
                }
            }
            if (ie.OptionalsubbandCQI_r11 != null) {
                formatData.AddField("k", ie.OptionalsubbandCQI_r11.k);
                string t0 = string.Empty;
                if (ie.OptionalsubbandCQI_r11.periodicityFactor_r11 == 0) {
                    t0 = "0";
                }
                else if (ie.OptionalsubbandCQI_r11.periodicityFactor_r11 == 1) {
                    t0 = "1";
                }
                else {
                    t0 = "unknown value";
                }
                formatData.AddField("periodicityFactor-r11", t0);
            }
            if (ie.Optionalri_ConfigIndex_r11.HasValue) {
                formatData.AddField("ri-ConfigIndex-r11", ie.Optionalri_ConfigIndex_r11);
            }
            if (ie.Optionalcsi_ConfigIndex_r11 != null) {
                string t0 = string.Empty;
                if (ie.Optionalcsi_ConfigIndex_r11._choice_4 == 0) {
                    t0 = "setup";
                }
                else if (ie.Optionalcsi_ConfigIndex_r11._choice_4 == 1) {
                    t0 = "release";
                }
                else {
                    t0 = "unknown choice";
                }
                formatData.AddField("csi-ConfigIndex-r11", t0);
                if (ie.Optionalcsi_ConfigIndex_r11.Optionalsetup != null) {
                    formatData.AddField("cqi-pmi-ConfigIndex2-r11", ie.Optionalcsi_ConfigIndex_r11.Optionalsetup.cqi_pmi_ConfigIndex2_r11);
                    if (ie.Optionalcsi_ConfigIndex_r11.Optionalsetup.Optionalri_ConfigIndex2_r11.HasValue) formatData.AddField("ri-ConfigIndex2-r11", ie.Optionalcsi_ConfigIndex_r11.Optionalsetup.Optionalri_ConfigIndex2_r11);
                }
            }
            if (ie.OptionalExtension != null) {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodicProcExt_r11 ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodicProcExt_r11 ie) {
            return "IeCQI-ReportPeriodicProcExt-r11";
        }
    }
}
