namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// AUTO GENERATED BASED ON API DESCRIPTION "NewIntraFreqCellList-r9" IE
    /// </summary> 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewIntraFreqCellList_r9
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellList_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            string valText = string.Empty;

            if (ie._sequence_1 != null)
            { 
                formatData.BeginArray("NewIntraFreqCellList-r9", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCell_r9 element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valText);
                    IeNewIntraFreqCell_r9.FormatIE(element, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellList_r9 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellList_r9 ie)
        {
            return "NewIntraFreqCellList_r9";
        }
    }
}
