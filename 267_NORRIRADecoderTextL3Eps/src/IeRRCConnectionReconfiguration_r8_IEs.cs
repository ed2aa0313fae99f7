using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionReconfiguration_r8_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfiguration_r8_IEs ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalmeasConfig != null) {
                formatData.BeginIE("measConfig", IeMeasConfig.GetValueText(ie.OptionalmeasConfig));
                IeMeasConfig.FormatIE(ie.OptionalmeasConfig, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmobilityControlInfo != null) {
                formatData.BeginIE("mobilityControlInfo", IeMobilityControlInfo.GetValueText(ie.OptionalmobilityControlInfo));
                IeMobilityControlInfo.FormatIE(ie.OptionalmobilityControlInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaldedicatedInfoNASList != null) {
                string strOut = string.Empty;
                if (ie.OptionaldedicatedInfoNASList._sequence_1 != null) {
                    formatData.BeginArray("dedicatedInfoNASList", string.Empty);
                    foreach (var item in ie.OptionaldedicatedInfoNASList._sequence_1) {
                        formatData.BeginArrayItem(strOut);
                        IeDedicatedInfoNAS.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionalradioResourceConfigDedicated != null) {
                formatData.BeginIE("radioResourceConfigDedicated", IeRadioResourceConfigDedicated.GetValueText(ie.OptionalradioResourceConfigDedicated));
                IeRadioResourceConfigDedicated.FormatIE(ie.OptionalradioResourceConfigDedicated, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsecurityConfigHO != null) {
                formatData.BeginIE("securityConfigHO", IeSecurityConfigHO.GetValueText(ie.OptionalsecurityConfigHO));
                IeSecurityConfigHO.FormatIE(ie.OptionalsecurityConfigHO, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnonCriticalExtension != null) {
                formatData.BeginIE("nonCriticalExtension", IeRRCConnectionReconfiguration_v890_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeRRCConnectionReconfiguration_v890_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfiguration_r8_IEs ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfiguration_r8_IEs ie) {
            return "RRCConnectionReconfiguration-r8-IEs";
        }
    }
}
