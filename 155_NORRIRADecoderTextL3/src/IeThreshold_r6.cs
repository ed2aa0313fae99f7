using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeThreshold_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeThreshold_r6 ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeThreshold_r6 ie)
        {
            string retVal = string.Empty;
            retVal = string.Format("{0}", ie.Threshold_r6);
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeThreshold_r6 ie)
        {
            return "Threshold_r6";
        }

    }
}
