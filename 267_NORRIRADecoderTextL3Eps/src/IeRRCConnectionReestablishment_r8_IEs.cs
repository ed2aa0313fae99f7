namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    #pragma warning disable 1572, 1573, 1591

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionReestablishment_r8_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishment_r8_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("radioResourceConfigDedicated", IeRadioResourceConfigDedicated.GetValueText(ie.radioResourceConfigDedicated));
            IeRadioResourceConfigDedicated.FormatIE(ie.radioResourceConfigDedicated, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("nextHopChainingCount", IeNextHopChainingCount.GetValueText(ie.nextHopChainingCount));
            IeNextHopChainingCount.FormatIE(ie.nextHopChainingCount, formatData, context);
            formatData.EndIE();
            if ((ie.OptionalnonCriticalExtension != null))
            {
                formatData.BeginIE("OptionalnonCriticalExtension", IeRRCConnectionReestablishment_v8a0_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeRRCConnectionReestablishment_v8a0_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishment_r8_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishment_r8_IEs ie)
        {
            return "RRCConnectionReestablishment_r8_IEs";
        }
    }
}
