using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasResultList2UTRA_r9
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultList2UTRA_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayElementName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray(arrayElementName, string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2UTRA_r9 item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(arrayElementName);
                    item.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultList2UTRA_r9 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultList2UTRA_r9 ie)
        {
            return "measResultList2UTRA_r9";
        }
    }
}
