namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// AUTO GENERATED BASED ON API DESCRIPTION "NewIntraFreqCellList-r4" IE
    /// </summary> 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewIntraFreqCellList_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellList_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string valText = string.Empty;

            if (ie._sequence_1 != null)
            { 
                formatData.BeginArray("NewIntraFreqCellList-r4", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCell_r4 element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valText);
                    IeNewIntraFreqCell_r4.FormatIE(element, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellList_r4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellList_r4 ie)
        {
            return "NewIntraFreqCellList_r4";
        }
    }
}
