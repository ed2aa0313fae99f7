// File: IeUTC_ModelSet4.cs
namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.Text;
    using System.CodeDom.Compiler;
    using ExtensionMethods = NORRIRA.Decoder.Text.L3EpsLpp.ExtensionMethods;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUTC_ModelSet4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeUTC_ModelSet4 ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("utcA1wnt", ie.utcA1wnt);
            formatData.AddField("utcA0wnt", ie.utcA0wnt);
            formatData.AddField("utcTot", ie.utcTot);
            formatData.AddField("utcWNt", ie.utcWNt);
            formatData.AddField("utcDeltaTls", ie.utcDeltaTls);
            formatData.AddField("utcWNlsf", ie.utcWNlsf);
            formatData.AddField("utcDN", ie.utcDN);
            formatData.AddField("utcDeltaTlsf", ie.utcDeltaTlsf);
            formatData.AddField("utcStandardID", ie.utcStandardID);
            if (ie.OptionalExtension != null) {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeUTC_ModelSet4 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeUTC_ModelSet4 ie)
        {
            return "UTC_ModelSet4";
        }
    }
}
