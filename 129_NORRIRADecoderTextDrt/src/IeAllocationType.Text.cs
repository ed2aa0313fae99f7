using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

using NORRIRA.Decoder.Text.Drt.Tables;


namespace NORRIRA.Decoder.Text.Drt
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAllocationType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeAllocationType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Allocation", $"{ie.ALLOCATION} ({ALLOCATION_ENUMTable.Lookup(ie.ALLOCATION)})");
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeAllocationType ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeAllocationType ie)
        {
            return "Allocation";
        }
    }
}
