using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWCDMABands
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeWCDMABands ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Band", "" + ie.band + " (" + CCWCDMABandTypeTable.Lookup(ie.band) + ")");
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeWCDMABands ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeWCDMABands ie)
        {
            return "Band support";
        }
    }
}
