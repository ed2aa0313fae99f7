#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System = global::System;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeP_TMSI_and_RAI_GSM_MAP
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeP_TMSI_and_RAI_GSM_MAP ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
    formatData.BeginIE("p-TMSI", NORRIRA.Decoder.Text.L3.IeP_TMSI_GSM_MAP.GetValueText(ie.p_TMSI));
    NORRIRA.Decoder.Text.L3.IeP_TMSI_GSM_MAP.FormatIE(ie.p_TMSI, formatData, context);
    formatData.EndIE();

    formatData.BeginIE("rai", NORRIRA.Decoder.Text.L3.IeRAI.GetValueText(ie.rai));
    NORRIRA.Decoder.Text.L3.IeRAI.FormatIE(ie.rai, formatData, context);
    formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeP_TMSI_and_RAI_GSM_MAP ie)
        {
    string text = System.String.Empty;
    return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeP_TMSI_and_RAI_GSM_MAP ie)
        {
            return "P_TMSI_and_RAI_GSM_MAP";
        }
    }
}
#pragma warning restore 1591
