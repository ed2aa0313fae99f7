namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using Messages = NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDtmDmLeadIn
    {
        public static void FormatIE(this Messages.IeDtmDmLeadIn ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("FrameLength", ie.FrameLength);

            if (ie.OptionalGprsFrameNumberTicks != null)
            {
                formatData.AddField("GprsFrameNumberTicks", ie.OptionalGprsFrameNumberTicks);
            }

            if (ie.OptionalMillisecondsSinceEpoch != null)
            {
                formatData.AddField("MillisecondsSinceEpoch", ie.OptionalMillisecondsSinceEpoch);
            }

            if (ie.OptionalTicksSinceEpoch != null)
            {
                formatData.AddField("TicksSinceEpoch", ie.OptionalTicksSinceEpoch);
            }

            formatData.AddField("GprsFrameNumber", ie.GprsFrameNumber);
            formatData.AddField("UmtsFrameNumber", ie.UmtsFrameNumber);
            formatData.AddField("TraceSequenceNumber", ie.TraceSequenceNumber);
        }

        public static string GetValueText(this Messages.IeDtmDmLeadIn ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeDtmDmLeadIn ie)
        {
            return "IeDtmDmLeadIn";
        }
    }
}
