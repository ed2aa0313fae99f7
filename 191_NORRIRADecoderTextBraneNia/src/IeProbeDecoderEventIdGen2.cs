namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeProbeDecoderEventIdGen2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderEventIdGen2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ModuleId", ie.ModuleId);
            formatData.AddField("EventId", ie.EventId);
            formatData.AddField("SessionType", ie.SessionType);
            formatData.AddField("SessionId", ie.SessionId);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderEventIdGen2 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderEventIdGen2 ie)
        {
            return "ProbeDecoderEventId";
        }
    }
}
