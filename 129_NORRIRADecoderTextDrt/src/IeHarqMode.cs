using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHarqMode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeHarqMode ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // HARQ_MODE
            formatData.AddField("HARQ_MODE", string.Format("{0} ({1})", ie.HARQ_MODE, NORRIRA.Decoder.Text.Drt.Tables.HARQ_MODE_ENUMTable.Lookup(ie.HARQ_MODE)));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeHarqMode ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeHarqMode ie)
        {
            return "HARQ_MODE";
        }
    }
}
