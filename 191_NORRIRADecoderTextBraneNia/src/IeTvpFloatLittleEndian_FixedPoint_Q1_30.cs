namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpFloatLittleEndian_FixedPoint_Q1_30
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpFloatLittleEndian_FixedPoint_Q1_30 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpFloatLittleEndian_FixedPoint_Q1_30 ie)
        {
            string valueString = string.Empty;

            valueString = String.Format("{0}", ie.value_x1G / 1000000000.0);
            return valueString;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpFloatLittleEndian_FixedPoint_Q1_30 ie)
        {
            return "fractionalBurstIncreaseFactor";
        }
    }
}
