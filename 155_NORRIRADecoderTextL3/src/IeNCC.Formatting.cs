namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNCC
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNCC ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNCC ie)
        {
            
            string valueText = string.Empty;
            valueText = string.Format("{0}", ie.NCC);
            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNCC ie)
        {
            return "NCC";
        }
    }

} // end of namespace NORRIRA.Decoder.Text.L3
