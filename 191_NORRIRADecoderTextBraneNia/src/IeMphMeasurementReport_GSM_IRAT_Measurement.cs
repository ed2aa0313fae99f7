namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]    
    public static class IeMphMeasurementReport_GSM_IRAT_Measurement
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_GSM_IRAT_Measurement ie, FormatData formatData, TextDecoderContext context)
        {
            string prefix = string.Empty;
            if (ie.Neighbors != null)
            {
                formatData.BeginArray("IRAT_GSM_Measurement", string.Empty);
                foreach(NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_GSM_IRAT_Measurement.NeighborsElement element in ie.Neighbors)
                {
                    formatData.BeginArrayItem(prefix);

                    formatData.BeginIE(IeARFCN_16Bit.GetName(element.Channel), IeARFCN_16Bit.GetValueText(element.Channel));
                    IeARFCN_16Bit.FormatIE(element.Channel, formatData, context);
                    formatData.EndIE();

                    formatData.BeginIE(IeSignalStrengthValue8Bit.GetName(element.signalStrength), IeSignalStrengthValue8Bit.GetValueText(element.signalStrength));
                    IeSignalStrengthValue8Bit.FormatIE(element.signalStrength, formatData, context);
                    formatData.EndIE();

                    IeBsic_8Bit.FormatIE(element.bsic, formatData, context);

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_GSM_IRAT_Measurement ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_GSM_IRAT_Measurement ie)
        {
            return "IRAT_GSM_Measurement";
        }
    }
}
