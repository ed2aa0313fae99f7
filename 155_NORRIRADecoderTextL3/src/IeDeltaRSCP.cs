using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDeltaRSCP {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDeltaRSCP ie, FormatData formatData, TextDecoderContext context) {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDeltaRSCP ie) {
            string retVal = string.Empty;
            retVal = string.Format("{0}", ie.DeltaRSCP);
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDeltaRSCP ie) {
            return "DeltaRSCP";
        }

    }
}
