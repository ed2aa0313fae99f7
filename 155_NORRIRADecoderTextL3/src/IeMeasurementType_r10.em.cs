using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeMeasurementType_r10
{


    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementType_r10 ie, FormatData formatData, TextDecoderContext context)
    {
        string _decodeTextValue = string.Empty;
        if (ie._choice_2 == 0) {
            _decodeTextValue = "intraFrequencyMeasurement";
        }
        else if (ie._choice_2 == 1) {
            _decodeTextValue = "interFrequencyMeasurement";
        }
        else if (ie._choice_2 == 2) {
            _decodeTextValue = "interRATMeasurement";
        }
        else if (ie._choice_2 == 3) {
            _decodeTextValue = "up-Measurement";
        }
        else if (ie._choice_2 == 4) {
            _decodeTextValue = "trafficVolumeMeasurement";
        }
        else if (ie._choice_2 == 5) {
            _decodeTextValue = "qualityMeasurement";
        }
        else if (ie._choice_2 == 6) {
            _decodeTextValue = "ue-InternalMeasurement";
        }
        else if (ie._choice_2 == 7) {
            _decodeTextValue = "csgProximityDetection";
        }
        else {
            _decodeTextValue = "ERROR Unknown choice";
        }
        formatData.AddField("MeasurementType-r10", _decodeTextValue);

        //-----------------------------------
        // Field: OptionalintraFrequencyMeasurement
        // Type: SEQUENCE
        //-----------------------------------
        if ((object)ie.OptionalintraFrequencyMeasurement != null) {

            //-----------------------------------
            // Field: intraFrequencyMeasurement
            // Type: SEQUENCE
            //-----------------------------------

            formatData.BeginIE("intraFrequencyMeasurement", IeIntraFrequencyMeasurement_r10.GetValueText(ie.OptionalintraFrequencyMeasurement));
            IeIntraFrequencyMeasurement_r10.FormatIE(ie.OptionalintraFrequencyMeasurement, formatData, context);
            formatData.EndIE();
        }

        //-----------------------------------
        // Field: OptionalinterFrequencyMeasurement
        // Type: SEQUENCE
        //-----------------------------------
        if ((object)ie.OptionalinterFrequencyMeasurement != null) {

            //-----------------------------------
            // Field: interFrequencyMeasurement
            // Type: SEQUENCE
            //-----------------------------------

            formatData.BeginIE("interFrequencyMeasurement", IeInterFrequencyMeasurement_r10.GetValueText(ie.OptionalinterFrequencyMeasurement));
            IeInterFrequencyMeasurement_r10.FormatIE(ie.OptionalinterFrequencyMeasurement, formatData, context);
            formatData.EndIE();
        }

        //-----------------------------------
        // Field: OptionalinterRATMeasurement
        // Type: SEQUENCE
        //-----------------------------------
        if ((object)ie.OptionalinterRATMeasurement != null) {

            //-----------------------------------
            // Field: interRATMeasurement
            // Type: SEQUENCE
            //-----------------------------------

            formatData.BeginIE("interRATMeasurement", IeInterRATMeasurement_r9.GetValueText(ie.OptionalinterRATMeasurement));
            IeInterRATMeasurement_r9.FormatIE(ie.OptionalinterRATMeasurement, formatData, context);
            formatData.EndIE();
        }

        //-----------------------------------
        // Field: Optionalup_Measurement
        // Type: SEQUENCE
        //-----------------------------------
        if ((object)ie.Optionalup_Measurement != null) {

            //-----------------------------------
            // Field: up-Measurement
            // Type: SEQUENCE
            //-----------------------------------

            formatData.BeginIE("up-Measurement", IeUE_Positioning_Measurement_r10.GetValueText(ie.Optionalup_Measurement));
            IeUE_Positioning_Measurement_r10.FormatIE(ie.Optionalup_Measurement, formatData, context);
            formatData.EndIE();
        }

        //-----------------------------------
        // Field: OptionaltrafficVolumeMeasurement
        // Type: SEQUENCE
        //-----------------------------------
        if ((object)ie.OptionaltrafficVolumeMeasurement != null) {

            //-----------------------------------
            // Field: trafficVolumeMeasurement
            // Type: SEQUENCE
            //-----------------------------------

            formatData.BeginIE("trafficVolumeMeasurement", IeTrafficVolumeMeasurement.GetValueText(ie.OptionaltrafficVolumeMeasurement));
            IeTrafficVolumeMeasurement.FormatIE(ie.OptionaltrafficVolumeMeasurement, formatData, context);
            formatData.EndIE();
        }

        //-----------------------------------
        // Field: OptionalqualityMeasurement
        // Type: SEQUENCE
        //-----------------------------------
        if ((object)ie.OptionalqualityMeasurement != null) {

            //-----------------------------------
            // Field: qualityMeasurement
            // Type: SEQUENCE
            //-----------------------------------

            formatData.BeginIE("qualityMeasurement", IeQualityMeasurement.GetValueText(ie.OptionalqualityMeasurement));
            IeQualityMeasurement.FormatIE(ie.OptionalqualityMeasurement, formatData, context);
            formatData.EndIE();
        }

        //-----------------------------------
        // Field: Optionalue_InternalMeasurement
        // Type: SEQUENCE
        //-----------------------------------
        if ((object)ie.Optionalue_InternalMeasurement != null) {

            //-----------------------------------
            // Field: ue-InternalMeasurement
            // Type: SEQUENCE
            //-----------------------------------

            formatData.BeginIE("ue-InternalMeasurement", IeUE_InternalMeasurement_r4.GetValueText(ie.Optionalue_InternalMeasurement));
            IeUE_InternalMeasurement_r4.FormatIE(ie.Optionalue_InternalMeasurement, formatData, context);
            formatData.EndIE();
        }

        //-----------------------------------
        // Field: OptionalcsgProximityDetection
        // Type: SEQUENCE
        //-----------------------------------
        if ((object)ie.OptionalcsgProximityDetection != null) {

            //-----------------------------------
            // Field: csgProximityDetection
            // Type: SEQUENCE
            //-----------------------------------

            formatData.BeginIE("csgProximityDetection", IeCSGProximityDetection.GetValueText(ie.OptionalcsgProximityDetection));
            IeCSGProximityDetection.FormatIE(ie.OptionalcsgProximityDetection, formatData, context);
            formatData.EndIE();
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementType_r10 ie)
    {                     
        return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementType_r10 ie)
    {
        return "MeasurementType_r10";
    }
}
}
