namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_MeasuredCells_v920ext

    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasuredCells_v920ext ie, FormatData formatData, TextDecoderContext context)
        {
            
            formatData.BeginIE("eutraSIacquisitionResults", IeEUTRA_SIacquisitionResults.GetValueText(ie.eutraSIacquisitionResults));
            IeEUTRA_SIacquisitionResults.FormatIE(ie.eutraSIacquisitionResults, formatData, context);
            formatData.EndIE();
        
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasuredCells_v920ext ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_MeasuredCells_v920ext ie)
        {
            return "EUTRA_MeasuredCells_v920ext";
        }
        
    }


}
