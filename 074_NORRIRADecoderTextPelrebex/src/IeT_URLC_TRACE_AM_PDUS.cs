namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using Messages = NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_URLC_TRACE_AM_PDUS
    {
        public static void FormatIE(this Messages.IeT_URLC_TRACE_AM_PDUS ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("rbId", ie.rbId);
            formatData.AddField("vtaVrr", ie.vtaVrr);
            formatData.AddField("vtsVrh", ie.vtsVrh);
            formatData.AddField("vrMr", ie.vrMr);
        }

        public static string GetValueText(this Messages.IeT_URLC_TRACE_AM_PDUS ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeT_URLC_TRACE_AM_PDUS ie)
        {
            return "IeT_URLC_TRACE_AM_PDUS";
        }
    }
}
