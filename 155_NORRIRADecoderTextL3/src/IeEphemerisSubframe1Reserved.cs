namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEphemerisSubframe1Reserved
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeEphemerisSubframe1Reserved ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("reserved1", ie.reserved1);
            formatData.AddField("reserved2", ie.reserved2);
            formatData.AddField("reserved3", ie.reserved3);
            formatData.AddField("reserved4", ie.reserved4);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeEphemerisSubframe1Reserved ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeEphemerisSubframe1Reserved ie)
        {
            return "EphemerisSubframe1Reserved";
        }
    }
}
