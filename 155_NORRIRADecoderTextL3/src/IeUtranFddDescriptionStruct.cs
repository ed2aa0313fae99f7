using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeUtranFddDescriptionStruct
    /// </summary>
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUtranFddDescriptionStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUtranFddDescriptionStruct ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string tempString;

            if (ie.OptionalBandwidth_FDD != null)
            {
                formatData.AddField("Bandwidth (FDD)", ie.OptionalBandwidth_FDD);

            }
            tempString = string.Empty;
            if (ie.neighbors != null)
            {
                formatData.BeginArray("Neighbors", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeRepeatedUtranFddNeighbourCellsStruct item in ie.neighbors)
                {
                    formatData.BeginArrayItem(tempString);
                    NORRIRA.Decoder.Text.L3.IeRepeatedUtranFddNeighbourCellsStruct.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
                
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUtranFddDescriptionStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUtranFddDescriptionStruct ie)
        {
            return "UTRAN FDD Fescription";
        }
    }
}
