namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAntenna3And4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAntenna3And4 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalantenna3And4_S_CPICH != null)
            {
                formatData.BeginIE("antenna3And4-S-CPICH", IeAntenna3And4_S_CPICH.GetValueText(ie.Optionalantenna3And4_S_CPICH));
                IeAntenna3And4_S_CPICH.FormatIE(ie.Optionalantenna3And4_S_CPICH, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalantenna3And4_D_CPICH != null)
            {
                formatData.BeginIE("antenna3And4-D-CPICH", IeAntenna3And4_D_CPICH.GetValueText(ie.Optionalantenna3And4_D_CPICH));
                IeAntenna3And4_D_CPICH.FormatIE(ie.Optionalantenna3And4_D_CPICH, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAntenna3And4 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAntenna3And4 ie)
        {
            return "Antenna3And4";
        }
    }
}
