namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder;

    /// <summary>
    /// TextDecoder class for IeDynamicArfcnMapping.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDynamicArfcnMapping
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDynamicArfcnMapping ie, FormatData formatData,
            TextDecoderContext context)
        {
            String listValue = String.Empty;
            if (ie.DynamicArfcnMapping != null)
            {
                formatData.BeginArray("DynamicArfcnMapping", string.Empty);

                foreach (var value in ie.DynamicArfcnMapping)
                {
                    formatData.BeginArrayItem(listValue);
                    formatData.AddField("GSM_Band", string.Format("({0}) {1}", value.GSM_Band, GSM_BandTable.Lookup(value.GSM_Band)));
                    formatData.AddField("ARFCN_FIRST", value.ARFCN_FIRST);
                    formatData.AddField("BAND_OFFSET", value.BAND_OFFSET);
                    formatData.AddField("ARFCN_RANGE", value.ARFCN_RANGE);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDynamicArfcnMapping ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDynamicArfcnMapping ie)
        {
            return "Dynamic ARFCN Mapping";
        }

    }
}
