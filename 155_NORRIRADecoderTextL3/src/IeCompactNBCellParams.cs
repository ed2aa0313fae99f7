namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCompactNBCellParams
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompactNBCellParams ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Start frequency", ie.start_freq);
            ie.ccsp.FormatIE(formatData, context);
            formatData.AddField("NR_OF_REMAINING_CELLS", ie.nr_of_remainingcells);
            formatData.AddField("Length of frequency diff", ie.freq_diff_len);
            string element = string.Empty;
            if ((ie.ccsparr != null))
            {
                formatData.BeginArray("ccsparr", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeCompactNBCellParams.ccsparrElement item in ie.ccsparr)
                {
                    formatData.BeginArrayItem(element);
                    formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetName(item.freq_diff), NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(item.freq_diff));
                    NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(item.freq_diff, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IeCompactCellSelectParams.GetName(item.ccsp_arrv), IeCompactCellSelectParams.GetValueText(item.ccsp_arrv));
                    IeCompactCellSelectParams.FormatIE(item.ccsp_arrv, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompactNBCellParams ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompactNBCellParams ie)
        {
            return "CompactNBCellParams";
        }
    }
}
