namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasInterRATNeighbourMeas
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterRATNeighbourMeas ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalloggedMeasEUTRAFreqList != null)
            {
                formatData.BeginIE("loggedMeasEUTRAFreqList", IeLoggedMeasEUTRAFreqList.GetValueText(ie.OptionalloggedMeasEUTRAFreqList));
                IeLoggedMeasEUTRAFreqList.FormatIE(ie.OptionalloggedMeasEUTRAFreqList, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalloggedMeasGSMNeighbourCellsList != null)
            {
                formatData.BeginIE("loggedMeasGSMNeighbourCellsList", IeLoggedMeasGSMNeighbourCellsList.GetValueText(ie.OptionalloggedMeasGSMNeighbourCellsList));
                IeLoggedMeasGSMNeighbourCellsList.FormatIE(ie.OptionalloggedMeasGSMNeighbourCellsList, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterRATNeighbourMeas ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterRATNeighbourMeas ie)
        {
            return "LoggedMeasInterRATNeighbourMeas";
        }
    }
}
