// File: IeUTC_ModelSet1.cs
namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.Text;
    using System.CodeDom.Compiler;
    using ExtensionMethods = NORRIRA.Decoder.Text.L3EpsLpp.ExtensionMethods;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUTC_ModelSet1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeUTC_ModelSet1 ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("gnss-Utc-A1", ie.gnss_Utc_A1);
            formatData.AddField("gnss-Utc-A0", ie.gnss_Utc_A0);
            formatData.AddField("gnss-Utc-Tot", ie.gnss_Utc_Tot);
            formatData.AddField("gnss-Utc-WNt", ie.gnss_Utc_WNt);
            formatData.AddField("gnss-Utc-DeltaTls", ie.gnss_Utc_DeltaTls);
            formatData.AddField("gnss-Utc-WNlsf", ie.gnss_Utc_WNlsf);
            formatData.AddField("gnss-Utc-DN", ie.gnss_Utc_DN);
            formatData.AddField("gnss-Utc-DeltaTlsf", ie.gnss_Utc_DeltaTlsf);
            if (ie.OptionalExtension != null) {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeUTC_ModelSet1 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeUTC_ModelSet1 ie)
        {
            return "UTC_ModelSet1";
        }
    }
}
