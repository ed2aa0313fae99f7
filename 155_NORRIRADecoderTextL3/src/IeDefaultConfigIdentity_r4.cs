using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using wcdma = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDefaultConfigIdentity_r4 {
        public static void FormatIE(this wcdma.IeDefaultConfigIdentity_r4 ie, FormatData formatData, TextDecoderContext context) {
        }

        public static string GetValueText(this wcdma.IeDefaultConfigIdentity_r4 ie) {
            string tempStr2 = string.Empty;
            tempStr2 = string.Format("{0}", ie.DefaultConfigIdentity_r4);
              return tempStr2;
        }

        public static string GetName(this wcdma.IeDefaultConfigIdentity_r4 ie) {
            return "DefaultConfigIdentity_r4";
        }
    }
}
