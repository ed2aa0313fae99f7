using System;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqMeasuredResults
    {
        public static void FormatIE(this Messages.L3.IeInterFreqMeasuredResults ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {


            if (ie.OptionalfrequencyInfo != null)
            {
                // Possible PER nested object for an Simple Type TypeInfoReference
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalutra_CarrierRSSI != null)
            {
                // Possible PER nested object for an Simple Type TypeInfoReference
                formatData.BeginIE("utra-CarrierRSSI", IeUTRA_CarrierRSSI.GetValueText(ie.Optionalutra_CarrierRSSI));
                IeUTRA_CarrierRSSI.FormatIE(ie.Optionalutra_CarrierRSSI, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalinterFreqCellMeasuredResultsList != null)
            {
                // Possible PER nested object for an Simple Type TypeInfoReference
                formatData.BeginIE("interFreqCellMeasuredResultsList", IeInterFreqCellMeasuredResultsList.GetValueText(ie.OptionalinterFreqCellMeasuredResultsList));
                IeInterFreqCellMeasuredResultsList.FormatIE(ie.OptionalinterFreqCellMeasuredResultsList, formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this Messages.L3.IeInterFreqMeasuredResults ie)
        {
            string valueText = string.Empty;

            return valueText;
        }

        public static string GetName(this Messages.L3.IeInterFreqMeasuredResults ie)
        {
            return "InterFreqMeasuredResults";
        }
    }
}
