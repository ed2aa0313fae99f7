namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementType_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementType_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            
            string currentFieldText = System.String.Empty;
            if (ie._choice_2 == 0)
            {
                currentFieldText = "intraFrequencyMeasurement";
            }
            else if (ie._choice_2 == 1)
            {
                currentFieldText = "interFrequencyMeasurement";
            }
            else if (ie._choice_2 == 2)
            {
                currentFieldText = "interRATMeasurement";
            }
            else if (ie._choice_2 == 3)
            {
                currentFieldText = "up-Measurement";
            }
            else if (ie._choice_2 == 4)
            {
                currentFieldText = "trafficVolumeMeasurement";
            }
            else if (ie._choice_2 == 5)
            {
                currentFieldText = "qualityMeasurement";
            }
            else if (ie._choice_2 == 6)
            {
                currentFieldText = "ue-InternalMeasurement";
            }
            else
            {
                currentFieldText = "ERROR Unknown choice";
            }
             formatData.AddField("MeasurementType-r6", currentFieldText);
            if( ie.OptionalintraFrequencyMeasurement != null )
            {
                formatData.BeginIE("intraFrequencyMeasurement", IeIntraFrequencyMeasurement_r6.GetValueText(ie.OptionalintraFrequencyMeasurement));
                IeIntraFrequencyMeasurement_r6.FormatIE(ie.OptionalintraFrequencyMeasurement, formatData, context);
                formatData.EndIE();
            }
            if( ie.OptionalinterFrequencyMeasurement != null )
            {
                formatData.BeginIE("interFrequencyMeasurement", IeInterFrequencyMeasurement_r6.GetValueText(ie.OptionalinterFrequencyMeasurement));
                IeInterFrequencyMeasurement_r6.FormatIE(ie.OptionalinterFrequencyMeasurement, formatData, context);
                formatData.EndIE();
            }
            if( ie.OptionalinterRATMeasurement != null )
            {
                formatData.BeginIE("interRATMeasurement", IeInterRATMeasurement_r6.GetValueText(ie.OptionalinterRATMeasurement));
                IeInterRATMeasurement_r6.FormatIE(ie.OptionalinterRATMeasurement, formatData, context);
                formatData.EndIE();
            }
            if( ie.Optionalup_Measurement != null )
            {
                formatData.BeginIE("up-Measurement", IeUE_Positioning_Measurement_r4.GetValueText(ie.Optionalup_Measurement));
                IeUE_Positioning_Measurement_r4.FormatIE(ie.Optionalup_Measurement, formatData, context);
                formatData.EndIE();
            }
            if( ie.OptionaltrafficVolumeMeasurement != null )
            {
                formatData.BeginIE("trafficVolumeMeasurement", IeTrafficVolumeMeasurement.GetValueText(ie.OptionaltrafficVolumeMeasurement));
                IeTrafficVolumeMeasurement.FormatIE(ie.OptionaltrafficVolumeMeasurement, formatData, context);
                formatData.EndIE();
            }
            if( ie.OptionalqualityMeasurement != null )
            {
                formatData.BeginIE("qualityMeasurement", IeQualityMeasurement.GetValueText(ie.OptionalqualityMeasurement));
                IeQualityMeasurement.FormatIE(ie.OptionalqualityMeasurement, formatData, context);
                formatData.EndIE();
            }
            if( ie.Optionalue_InternalMeasurement != null )
            {
                formatData.BeginIE("ue-InternalMeasurement", IeUE_InternalMeasurement_r4.GetValueText(ie.Optionalue_InternalMeasurement));
                IeUE_InternalMeasurement_r4.FormatIE(ie.Optionalue_InternalMeasurement, formatData, context);
                formatData.EndIE();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementType_r6 ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementType_r6 ie)
        {
            return "MeasurementType_r6";
        }
    }
}
