namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUtranTddDescriptionStruct_9_1_54
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUtranTddDescriptionStruct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
        {
            if ((ie.OptionalBandwidth_TDD != null))
            {
                formatData.AddField("Bandwidth_TDD", ie.OptionalBandwidth_TDD);
            }
            string element = string.Empty;
            if ((ie.RepeatedUtranTddNeighbourCells != null))
            {
                formatData.BeginArray("Neighbors", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeRepeatedUtranTddNeighbourCellsStruct_9_1_54 item in ie.RepeatedUtranTddNeighbourCells)
                {
                    formatData.BeginArrayItem(element);
                    item.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUtranTddDescriptionStruct_9_1_54 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUtranTddDescriptionStruct_9_1_54 ie)
        {
            return "UTRAN TDD Description";
        }
    }
}
