using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEPDU_ID
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEPDU_ID ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEPDU_ID ie)
        {
            string retVal = string.Empty;
            retVal = string.Format("{0}", ie.EPDU_ID);
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEPDU_ID ie)
        {
            return "EPDU_ID";
        }
    }
}
