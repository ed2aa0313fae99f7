namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePilotSetsEx
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IePilotSetsEx ie, FormatData formatData,
                                    TextDecoderContext context)
        {
            formatData.AddField("PILOT_PN", ie.PILOT_PN);
            formatData.AddField("PILOT_STRENGTH", "{0} ({1:#.0} dB)", ie.PILOT_STRENGTH, ie.PILOT_STRENGTH/-2.0);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IePilotSetsEx ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IePilotSetsEx ie)
        {
            return "PilotSetsEx";
        }
    }
}
