using System;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementCapabilityTDD
    {
        public static void FormatIE(this Messages.L3.IeMeasurementCapabilityTDD ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalidleIntervalMeasCapabEUTRAList != null)
            {
                // Possible PER nested object for an Simple Type TypeInfoReference
                formatData.BeginIE("idleIntervalMeasCapabEUTRAList", IeIdleIntervalMeasCapabEUTRAList.GetValueText(ie.OptionalidleIntervalMeasCapabEUTRAList));
                IeIdleIntervalMeasCapabEUTRAList.FormatIE(ie.OptionalidleIntervalMeasCapabEUTRAList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IeMeasurementCapabilityTDD ie)
        {
            string valueText = string.Empty;

            return valueText;
        }

        public static string GetName(this Messages.L3.IeMeasurementCapabilityTDD ie)
        {
            return "MeasurementCapabilityTDD";
        }
    }
}
