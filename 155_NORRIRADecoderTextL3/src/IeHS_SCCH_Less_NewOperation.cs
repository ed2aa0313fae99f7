namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    public static class IeHS_SCCH_Less_NewOperation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Less_NewOperation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("hs-pdsch-CodeIndex", ie.hs_pdsch_CodeIndex);
            formatData.BeginIE("hs-scch-LessTFS",IeHS_SCCH_LessTFSList.GetValueText(ie.hs_scch_LessTFS));
            IeHS_SCCH_LessTFSList.FormatIE(ie.hs_scch_LessTFS, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Less_NewOperation ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_Less_NewOperation ie)
        {
            return "HS_SCCH_Less_NewOperation";
        }
        
    }
    

}
