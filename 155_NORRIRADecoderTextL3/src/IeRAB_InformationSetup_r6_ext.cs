#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System = global::System;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRAB_InformationSetup_r6_ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_r6_ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
    formatData.BeginIE("rab-Info-r6-ext", NORRIRA.Decoder.Text.L3.IeRAB_Info_r6_ext.GetValueText(ie.rab_Info_r6_ext));
    NORRIRA.Decoder.Text.L3.IeRAB_Info_r6_ext.FormatIE(ie.rab_Info_r6_ext, formatData, context);
    formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_r6_ext ie)
        {
    string text = System.String.Empty;
    return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_r6_ext ie)
        {
            return "RAB_InformationSetup_r6_ext";
        }
    }
}
#pragma warning restore 1591
