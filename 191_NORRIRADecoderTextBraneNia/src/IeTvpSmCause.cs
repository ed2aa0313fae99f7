namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpSmCause
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpSmCause ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NSAPI", ie.NSAPI);
            formatData.AddField("smCause", string.Format("{0} ({1})", ie.smCause, NORRIRA.Decoder.Text.L3.Tables.SMCause_NwToMsTable.Lookup((uint)ie.smCause)));
            if (ie.OptionaleventType.HasValue)
            {
                var eventType = string.Empty;
                eventType = string.Format("{0} ({1})", ie.OptionaleventType.Value, Tables.SMEventTypeTable.Lookup(ie.OptionaleventType.Value));
                formatData.AddField("eventType", eventType);
                if (ie.OptionaltearDownIndication.HasValue)
                {
                    var tearDownIndication = string.Empty;
                    tearDownIndication = string.Format("{0} ({1})", ie.OptionaltearDownIndication.Value, Tables.TearDownIndicationTable.Lookup(ie.OptionaltearDownIndication.Value));
                    formatData.AddField("tearDownIndication", tearDownIndication);
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpSmCause ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpSmCause ie)
        {
            return "TvpSmCause";
        }
    }
}
