using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransactionNumber
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeTransactionNumber ie, FormatData formatData, TextDecoderContext context)
        {
            // Declaring class IeTransactionNumber
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeTransactionNumber ie)
        {
            string valueText = string.Empty;
            //Integer
            valueText = string.Format("{0:X2}", ie.TransactionNumber);
            return valueText;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeTransactionNumber ie)
        {
            return "TransactionNumber";
        }
    }
}
