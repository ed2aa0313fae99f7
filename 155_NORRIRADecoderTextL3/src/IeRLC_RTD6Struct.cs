namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;


    /// <summary>
    /// RLC RTD
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_RTD6Struct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRLC_RTD6Struct ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalVALID != null)
            {
                formatData.AddField("RTD", ie.OptionalVALID.RTD);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRLC_RTD6Struct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRLC_RTD6Struct ie)
        {
            return "RLC_RTD6Struct";
        }
    }
}
