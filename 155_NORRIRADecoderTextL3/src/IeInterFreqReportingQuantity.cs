using System;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqReportingQuantity
    {
        public static void FormatIE(this Messages.L3.IeInterFreqReportingQuantity ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            string enumText = string.Empty;

            if (ie.utra_Carrier_RSSI == 0)
            {
                enumText = "False";
            }
            else
            {
                enumText = "True";
            }

            formatData.AddField("utra-Carrier-RSSI", enumText);

            // ---------------------------------------------------------

            string enumText2 = string.Empty;

            if (ie.frequencyQualityEstimate == 0)
            {
                enumText2 = "False";
            }
            else
            {
                enumText2 = "True";
            }

            formatData.AddField("frequencyQualityEstimate", enumText2);

            // Possible PER nested object for an Simple Type TypeInfoReference
            formatData.BeginIE("nonFreqRelatedQuantities", IeCellReportingQuantities.GetValueText(ie.nonFreqRelatedQuantities));
            IeCellReportingQuantities.FormatIE(ie.nonFreqRelatedQuantities, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Messages.L3.IeInterFreqReportingQuantity ie)
        {
            string valueText = string.Empty;

            return valueText;
        }

        public static string GetName(this Messages.L3.IeInterFreqReportingQuantity ie)
        {
            return "InterFreqReportingQuantity";
        }
    }
}
