namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHarqInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeHarqInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("PUCCH_Max_Trans_Num", ie.PuschMaxTransNum);
            formatData.AddField("UL_HARQ_Process_Num", ie.UlHarqProcessNum);
            formatData.AddField("DL_HARQ_Process_Num", ie.DlHarqProcessNum);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeHarqInformation ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeHarqInformation ie)
        {
            return "HARQ_Information";
        }
    }
}
