namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// AUTO GENERATED BASED ON API DESCRIPTION "CellsForInterFreqMeasList" IE
    /// </summary> 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellsForInterFreqMeasList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellsForInterFreqMeasList ie, FormatData formatData, TextDecoderContext context)
        {
            string valText = string.Empty;

            if (ie._sequence_1 != null)
            { 
                formatData.BeginArray("CellsForInterFreqMeasList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeInterFreqCellID element in ie._sequence_1)
                {
                    valText = string.Format("{0}", element.InterFreqCellID);

                    formatData.BeginArrayItem(valText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellsForInterFreqMeasList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellsForInterFreqMeasList ie)
        {
            return "CellsForInterFreqMeasList";
        }
    }
}
