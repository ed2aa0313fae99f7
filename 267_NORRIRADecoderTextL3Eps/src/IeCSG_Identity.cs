using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCSG_Identity {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCSG_Identity ie, FormatData formatData, TextDecoderContext context) {
            StringBuilder b1 = new StringBuilder();
            if (ie._BitStringArray_CSG_Identity != null) {
                foreach (byte val in ie._BitStringArray_CSG_Identity) {
                    b1.Append(string.Format("{0}", val));
                }
            }
            string t1 = b1.ToString();
            string t2 = string.Empty;
            if (ie._BitStringArray_CSG_Identity != null) {
                formatData.BeginArray("CSG-Identity", t1);
                foreach (byte val in ie._BitStringArray_CSG_Identity) {
                    t2 =  string.Format("{0}", val)  ;
                    formatData.BeginArrayItem(t2);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCSG_Identity ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCSG_Identity ie) {
            return "IeCSG-Identity";
        }
    }
}
