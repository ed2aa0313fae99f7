namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.SharedUtility;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePucchConfigurationPart1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePucchConfigurationPart1 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("DeltaShift", ie.DeltaShift);
            formatData.AddField("n_rb_cqi", ie.n_rb_cqi);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePucchConfigurationPart1 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePucchConfigurationPart1 ie)
        {
            return "Pucch Configuration Part 1";
        }
    }
}
