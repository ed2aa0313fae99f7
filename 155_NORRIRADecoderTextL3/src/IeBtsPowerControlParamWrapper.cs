namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;


    /// <summary>
    /// Downlink power control parameters
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBtsPowerControlParamWrapper
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeBtsPowerControlParamWrapper ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalvalue != null)
            {
                formatData.BeginIE(IeBtsPowerControlParam.GetName(ie.Optionalvalue), IeBtsPowerControlParam.GetValueText(ie.Optionalvalue));
                ie.Optionalvalue.FormatIE(formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeBtsPowerControlParamWrapper ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeBtsPowerControlParamWrapper ie)
        {
            return "Downlink power control parameters";
        }
    }
}
