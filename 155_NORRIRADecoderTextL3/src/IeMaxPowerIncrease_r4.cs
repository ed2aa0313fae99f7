namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMaxPowerIncrease_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMaxPowerIncrease_r4 ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeMaxPowerIncrease_r4 ie)
        {
            String result = String.Empty;
            result = (String.Format("{0}", ie.MaxPowerIncrease_r4));
            return result;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeMaxPowerIncrease_r4 ie)
        {
            return "MaxPowerIncrease_r4";
        }
    }
}
