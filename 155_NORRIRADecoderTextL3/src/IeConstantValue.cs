namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeConstantValue
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeConstantValue ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeConstantValue ie)
        {
            String ConstantValue_str = string.Empty;
            ConstantValue_str = string.Format("{0}", ie.ConstantValue);
            return ConstantValue_str;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeConstantValue ie)
        {
            return "ConstantValue";
        }
    }
}
