using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasResultList2GERAN_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultList2GERAN_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayElementName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("measResultListGERAN", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListGERAN item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(arrayElementName);
                    item.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultList2GERAN_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultList2GERAN_r10 ie)
        {
            return "measResultListGERAN";
        }
    }
}
