namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    #pragma warning disable 1572, 1573, 1591

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUEAssistanceInformation_r11_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUEAssistanceInformation_r11_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if ((ie.OptionalpowerPrefIndication_r11 != null))
            {
                string v = string.Empty;
                if ((ie.OptionalpowerPrefIndication_r11.powerPrefIndication_r11 == 0))
                {
                    v = "normal";
                }
                else
                {
                    if ((ie.OptionalpowerPrefIndication_r11.powerPrefIndication_r11 == 1))
                    {
                        v = "lowPowerConsumption";
                    }
                    else
                    {
                        v = "spare";
                    }
                }
                formatData.AddField("powerPrefIndication_r11", v);
            }
            if ((ie.OptionallateNonCriticalExtension != null))
            {
                formatData.BeginIE("OptionallateNonCriticalExtension", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUEAssistanceInformation_r11_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUEAssistanceInformation_r11_IEs ie)
        {
            return "UEAssistanceInformation_r11_IEs";
        }
    }
}
