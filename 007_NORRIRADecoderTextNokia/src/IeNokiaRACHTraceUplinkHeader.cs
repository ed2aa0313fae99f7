namespace NORRIRA.Decoder.Text.Nokia
{
    using NORRIRA.Decoder.Framework.Text;
    using System.Text;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNokiaRACHTraceUplinkHeader
    {
        public static void FormatIE(this Messages.Nokia.IeNokiaRACHTraceUplinkHeader ie, FormatData formatData, TextDecoderContext context)
        {
            IeNokiaTraceMessageHeader.FormatIE(ie.Header, formatData, context);
            formatData.AddField("FrameNumber", ie.FrameNumber);
        }

        public static string GetValueText(this Messages.Nokia.IeNokiaRACHTraceUplinkHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.Nokia.IeNokiaRACHTraceUplinkHeader ie)
        {
            return "Header";
        }
    }
}
