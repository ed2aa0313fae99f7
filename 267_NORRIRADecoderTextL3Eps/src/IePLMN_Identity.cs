using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePLMN_Identity {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePLMN_Identity ie, FormatData formatData, TextDecoderContext context) {
            if (ie.Optionalmcc != null) {
                formatData.BeginIE("galsaren", IeGALSAREN.GetValueText(ie.Optionalmcc));
                IeGALSAREN.FormatIE(ie.Optionalmcc, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("mnc", IeMNC.GetValueText(ie.mnc));
            IeMNC.FormatIE(ie.mnc, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePLMN_Identity ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePLMN_Identity ie) {
            return "IePLMN-Identity";
        }
    }
}
