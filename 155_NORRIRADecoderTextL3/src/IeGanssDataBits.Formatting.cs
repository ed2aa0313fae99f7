namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGanssDataBits
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGanssDataBits ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ganssTod", ie.ganssTod);
            formatData.BeginIE("dataBitAssistance", IeReqDataBitAssistance.GetValueText(ie.dataBitAssistance));
            NORRIRA.Decoder.Text.L3.IeReqDataBitAssistance.FormatIE(ie.dataBitAssistance, formatData, context);
            formatData.EndIE();

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGanssDataBits ie)
        {
            
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGanssDataBits ie)
        {
            return "GanssDataBits";
        }
    }

} // end of namespace NORRIRA.Decoder.Text.L3
