namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_DataBitAssistanceSupport
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_DataBitAssistanceSupport ie, FormatData formatData, TextDecoderContext context)
        {
        if (ie.@OptionalExtension != null)
                {
		    IeAsn1PerUnknownExtensionAddition.FormatIE(ie.@OptionalExtension.UnknownExtensionAddition, formatData, context);
                }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_DataBitAssistanceSupport ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_DataBitAssistanceSupport ie)
        {
            return "GNSS-DataBitAssistanceSupport";
        }
    }
}
