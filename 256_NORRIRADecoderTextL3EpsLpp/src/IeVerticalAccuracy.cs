using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeVerticalAccuracy
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeVerticalAccuracy ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("accuracy", ie.accuracy);
            formatData.AddField("confidence", ie.confidence);
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeVerticalAccuracy ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeVerticalAccuracy ie)
        {
            return "VerticalAccuracy";
        }

    }
}
