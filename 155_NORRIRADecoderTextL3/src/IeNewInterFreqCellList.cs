namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    public static class IeNewInterFreqCellList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellList ie, FormatData formatData, TextDecoderContext context)
        {
            string FormatTemplate = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("NewInterFreqCellList", string.Empty);
                foreach (var newinterfreqcell in ie._sequence_1)
                {
                    formatData.BeginArrayItem(FormatTemplate);
                    IeNewInterFreqCell.FormatIE(newinterfreqcell,formatData,context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellList ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellList ie)
        {
            return "NewInterFreqCellList";
        }
        
    }
    

}
