using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeResponseTime
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeResponseTime ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("time", ie.time);
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeResponseTime ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeResponseTime ie)
        {
            return "ResponseTime";
        }
    }
}
