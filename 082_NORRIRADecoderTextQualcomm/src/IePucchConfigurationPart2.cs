namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.SharedUtility;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePucchConfigurationPart2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePucchConfigurationPart2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("n_cs_an", ie.n_cs_an);
            formatData.AddField("n1_pucch_an", ie.n1_pucch_an);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePucchConfigurationPart2 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePucchConfigurationPart2 ie)
        {
            return "Pucch Configuration Part 2";
        }
    }
}
