namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQuantityConfigUTRA_v1020
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigUTRA_v1020 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalextensionBit0 != null)
            {
                formatData.AddField(Resources.OptionalextensionBit0, ie.OptionalextensionBit0);
                if (ie.OptionalfilterCoefficient2_FDD_r10 != null)
                {
                    string value = string.Empty;
                    value = string.Format(IeAsn1PerStringValue.LookupFormat, FilterCoefficientTable.Lookup(ie.OptionalfilterCoefficient2_FDD_r10.Value));

                    formatData.AddField(Resources.OptionalfilterCoefficient2_FDD_r10, value);
                }
                if (ie.OptionalfilterCoefficient2_FDD_r10Extension != null)
                {
                    formatData.BeginIE(Resources.OptionalfilterCoefficient2_r10Extension, IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalfilterCoefficient2_FDD_r10Extension));
                    IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalfilterCoefficient2_FDD_r10Extension, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigUTRA_v1020 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigUTRA_v1020 ie)
        {
            return Resources.IeQuantityConfigUTRA_v1020;
        }
    }
}
