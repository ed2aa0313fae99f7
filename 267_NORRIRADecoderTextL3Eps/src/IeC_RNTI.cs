namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeC_RNTI
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeC_RNTI ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder sb = new StringBuilder();
            if (ie._BitStringArray_C_RNTI != null)
            {
                foreach (byte item in ie._BitStringArray_C_RNTI)
                {
                    sb.Append(string.Format(IeAsn1PerStringValue.LookupFormat, item));
                }
            }
            string sbText = sb.ToString();
            string valueIeC_RNTI_Item;
            valueIeC_RNTI_Item = string.Empty;
            if (ie._BitStringArray_C_RNTI != null)
            {
                formatData.BeginArray(Resources.IeBitString_FieldName, sbText);
                foreach (byte item_1 in ie._BitStringArray_C_RNTI)
                {
                    valueIeC_RNTI_Item = string.Format(IeAsn1PerStringValue.LookupFormat, item_1);
                    formatData.BeginArrayItem(valueIeC_RNTI_Item);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeC_RNTI ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeC_RNTI ie)
        {
            return Resources.IeC_RNTI;
        }
    }
}
