namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Nokia;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNokiaPRACHTraceUplinkHeader
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeNokiaPRACHTraceUplinkHeader ie, FormatData formatData, TextDecoderContext context)
        {
            IeNokiaTraceMessageHeader.FormatIE(ie.Header, formatData, context);
            formatData.AddField("Frame number", ie.FrameNumber);
            formatData.AddField("Burst type", ie.BlockType);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeNokiaPRACHTraceUplinkHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeNokiaPRACHTraceUplinkHeader ie)
        {
            return "IeNokiaPRACHTraceUplinkHeader";
        }
    }
}
