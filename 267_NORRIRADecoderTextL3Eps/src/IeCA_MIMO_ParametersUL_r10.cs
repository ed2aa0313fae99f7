namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCA_MIMO_ParametersUL_r10
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3Eps.IeCA_MIMO_ParametersUL_r10 ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("extensionBit0", ie.extensionBit0);
            if (ie.Optionalca_BandwidthClassUL_r10 != null)
            {
                string st1 = string.Empty;
                st1 = string.Format("{0}", CA_BandwidthClass_r10Table.Lookup((CA_BandwidthClass_r10) ie.Optionalca_BandwidthClassUL_r10));
                formatData.AddField("ca_BandwidthClassUL_r10", st1);
            }
            if (ie.Optionalca_BandwidthClassUL_r10Extension != null)
            {
                formatData.BeginIE(
                    "ca_BandwidthClassUL_r10Extension",
                    IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.Optionalca_BandwidthClassUL_r10Extension));
                IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.Optionalca_BandwidthClassUL_r10Extension, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsupportedMIMO_CapabilityUL_r10 != null)
            {
                string st1 = string.Empty;
                st1 = string.Format("{0}", MIMO_CapabilityUL_r10Table.Lookup((MIMO_CapabilityUL_r10) ie.OptionalsupportedMIMO_CapabilityUL_r10));
                formatData.AddField("supportedMIMO_CapabilityUL_r10", st1);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCA_MIMO_ParametersUL_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCA_MIMO_ParametersUL_r10 ie)
        {
            return "CA_MIMO_ParametersUL_r10";
        }
    }
}
