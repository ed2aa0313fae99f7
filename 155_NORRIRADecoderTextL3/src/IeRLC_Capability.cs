#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System = global::System;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_Capability
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRLC_Capability ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
    string totalRLC_AM_BufferSize_text = System.String.Empty;

    totalRLC_AM_BufferSize_text = System.String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.TotalRLC_AM_BufferSizeTable.Lookup(ie.totalRLC_AM_BufferSize));
    formatData.AddField("totalRLC-AM-BufferSize", totalRLC_AM_BufferSize_text);

    string maximumRLC_WindowSize_text = System.String.Empty;

    maximumRLC_WindowSize_text = System.String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MaximumRLC_WindowSizeTable.Lookup(ie.maximumRLC_WindowSize));
    formatData.AddField("maximumRLC-WindowSize", maximumRLC_WindowSize_text);

    string maximumAM_EntityNumber_text = System.String.Empty;

    maximumAM_EntityNumber_text = System.String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MaximumAM_EntityNumberRLC_CapTable.Lookup(ie.maximumAM_EntityNumber));
    formatData.AddField("maximumAM-EntityNumber", maximumAM_EntityNumber_text);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRLC_Capability ie)
        {
    string text = System.String.Empty;
    return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRLC_Capability ie)
        {
            return "RLC_Capability";
        }
    }
}
#pragma warning restore 1591
