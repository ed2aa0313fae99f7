namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeEventResultsOnSecUlFreq
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEventResultsOnSecUlFreq ie, FormatData formatData, TextDecoderContext context)
        {
            // Start sequence IE representation
            formatData.BeginIE("intraFreqEventResults", IeIntraFreqEventResultsOnSecUlFreq.GetValueText(ie.intraFreqEventResults));
            IeIntraFreqEventResultsOnSecUlFreq.FormatIE(ie.intraFreqEventResults, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEventResultsOnSecUlFreq ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEventResultsOnSecUlFreq ie)
        {
            return "EventResultsOnSecUlFreq";
        }
    }
}
