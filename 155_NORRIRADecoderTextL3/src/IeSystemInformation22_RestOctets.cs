using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformation22_RestOctets {
        /// <summary>
        /// Formats the contents of <c>this</c> as text, using the the text decoder context specified.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSystemInformation22_RestOctets ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) 
        {
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSystemInformation22_RestOctets ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSystemInformation22_RestOctets ie)
        {
            return "SystemInformation22_RestOctets";
        }
    }
}
