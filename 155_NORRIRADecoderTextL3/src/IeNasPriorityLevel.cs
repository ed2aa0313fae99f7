using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNasPriorityLevel
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNasPriorityLevel ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Call Priority", string.Format("({0}) {1}", ie.CallPriority, CallPriorityTable.Lookup(ie.CallPriority)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNasPriorityLevel ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNasPriorityLevel ie)
        {
            return "Priority Level";
        }
    }
}
