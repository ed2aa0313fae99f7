// File: IeUTC_ModelSet2.cs
namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.Text;
    using System.CodeDom.Compiler;
    using ExtensionMethods = NORRIRA.Decoder.Text.L3EpsLpp.ExtensionMethods;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUTC_ModelSet2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeUTC_ModelSet2 ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("utcA0", ie.utcA0);
            formatData.AddField("utcA1", ie.utcA1);
            formatData.AddField("utcA2", ie.utcA2);
            formatData.AddField("utcDeltaTls", ie.utcDeltaTls);
            formatData.AddField("utcTot", ie.utcTot);
            formatData.AddField("utcWNot", ie.utcWNot);
            formatData.AddField("utcWNlsf", ie.utcWNlsf);
            {
                StringBuilder buf = new StringBuilder();
                if (ie._BitStringArray_utcDN != null)
                {
                    foreach (byte element in ie._BitStringArray_utcDN)
                    {
                        buf.Append(string.Format(" 0x{0:X2}", element));
                    }
                }
                string ieValue = buf.ToString();
                string itemValue = string.Empty;
                if (ie._BitStringArray_utcDN != null) {
                    formatData.BeginArray("utcDN", ieValue);
                    foreach (byte element in ie._BitStringArray_utcDN)
                    {
                        itemValue = string.Format(" 0x{0:X2}", element);
                        formatData.BeginArrayItem(itemValue);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            formatData.AddField("utcDeltaTlsf", ie.utcDeltaTlsf);
            if (ie.OptionalExtension != null) {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeUTC_ModelSet2 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeUTC_ModelSet2 ie)
        {
            return "UTC_ModelSet2";
        }
    }
}
