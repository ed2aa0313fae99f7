using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using wcdma = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAICH_PowerOffset {
        public static void FormatIE(this wcdma.IeAICH_PowerOffset ie, FormatData formatData, TextDecoderContext context) {
        }

        public static string GetValueText(this wcdma.IeAICH_PowerOffset ie) {
            string tempStr2 = string.Empty;
            tempStr2 = string.Format("{0}", ie.AICH_PowerOffset);
              return tempStr2;
        }

        public static string GetName(this wcdma.IeAICH_PowerOffset ie) {
            return "AICH_PowerOffset";
        }
    }
}
