namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAntennaCorrelationInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeAntennaCorrelationInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("sfn", ie.Sfn);
            formatData.AddField("subFn", ie.SubFn);
            string antennaCorrelationStr = string.Empty;
            antennaCorrelationStr = string.Format("{0}", ie.AntennaCorrelation);
            
            formatData.AddField("antennaCorrelation", antennaCorrelationStr);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeAntennaCorrelationInformation ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeAntennaCorrelationInformation ie)
        {
            return "Antenna Correlation Information";
        }
    }
}
