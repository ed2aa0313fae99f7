using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeULHandoverPreparationTransfer_r8_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeULHandoverPreparationTransfer_r8_IEs ie, FormatData formatData, TextDecoderContext context) {
            string value = string.Empty;
            value = string.Format("{0}", NORRIRA.Decoder.Text.L3Eps.Tables.CDMA2000_TypeTable.Lookup(ie.cdma2000_Type));
            formatData.AddField("cdma2000_Type", value);
            if (ie.Optionalmeid != null) {
                System.Text.StringBuilder builderStrings = new System.Text.StringBuilder();
                if (ie.Optionalmeid._BitStringArray_meid != null) {
                    foreach (var item in ie.Optionalmeid._BitStringArray_meid) {
                        builderStrings.Append(string.Format("{0}", item));
                    }
                }
                string strings = builderStrings .ToString();
                string strOut = string.Empty;
                if (ie.Optionalmeid._BitStringArray_meid != null) {
                    formatData.BeginArray("meid", strings);
                    foreach (var item in ie.Optionalmeid._BitStringArray_meid) {
                        strOut = string.Format("{0}", item);
                        formatData.BeginArrayItem(strOut);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            formatData.BeginIE("dedicatedInfo", IeDedicatedInfoCDMA2000.GetValueText(ie.dedicatedInfo));
            IeDedicatedInfoCDMA2000.FormatIE(ie.dedicatedInfo, formatData, context);
            formatData.EndIE();
            if (ie.OptionalnonCriticalExtension != null) {
                formatData.BeginIE("nonCriticalExtension", IeULHandoverPreparationTransfer_v8a0_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeULHandoverPreparationTransfer_v8a0_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeULHandoverPreparationTransfer_r8_IEs ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeULHandoverPreparationTransfer_r8_IEs ie) {
            return "UL-HandoverPreparationTransfer-r8-IEs";
        }
    }
}
