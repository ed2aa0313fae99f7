namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// AUTO GENERATED BASED ON API DESCRIPTION "PRACH-PowerOffset" IE
    /// </summary> 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePRACH_PowerOffset
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePRACH_PowerOffset ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("powerRampStep", IePowerRampStep.GetValueText(ie.powerRampStep));
            IePowerRampStep.FormatIE(ie.powerRampStep, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("preambleRetransMax", IePreambleRetransMax.GetValueText(ie.preambleRetransMax));
            IePreambleRetransMax.FormatIE(ie.preambleRetransMax, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePRACH_PowerOffset ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePRACH_PowerOffset ie)
        {
            return "PRACH_PowerOffset";
        }
    }
}
