namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Nokia;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNokiaV3StdHeader
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeNokiaV3StdHeader ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Entity ID", ie.EntityID);
            formatData.AddField("Group ID", ie.GroupID);
            formatData.AddField("Trace ID", ie.TraceID);
            formatData.AddField("Timestamp flag", ie.TimestampPresent);
            if (null != ie.OptionalINCL_TimestampPresent)
            {
                formatData.AddField("Time base", ie.OptionalINCL_TimestampPresent.Timestamp);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeNokiaV3StdHeader ie)
        {
            if((object)ie == null)
            {
                return string.Empty;
            }
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeNokiaV3StdHeader ie)
        {
            return "IeNokiaV3StdHeader";
        }
    }
}
