using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeRLC_RTD12Struct
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_RTD12Struct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRLC_RTD12Struct ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalVALID != null)
            {
                formatData.AddField("RTD", ie.OptionalVALID.RTD);

            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRLC_RTD12Struct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRLC_RTD12Struct ie)
        {
            return "RLC_RTD12Struct";
        }
    }
}
