using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeMeasuredResults_LCR_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasuredResults_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string valueEnumChoice_2 = string.Empty;
            if (ie._choice_2 == 0)
            {
                valueEnumChoice_2 = "intraFreqMeasuredResultsList";
            }
            else if (ie._choice_2 == 1)
            {
                valueEnumChoice_2 = "interFreqMeasuredResultsList";
            }
            else if (ie._choice_2 == 2)
            {
                valueEnumChoice_2 = "interRATMeasuredResultsList";
            }
            else if (ie._choice_2 == 3)
            {
                valueEnumChoice_2 = "trafficVolumeMeasuredResultsList";
            }
            else if (ie._choice_2 == 4)
            {
                valueEnumChoice_2 = "qualityMeasuredResults";
            }
            else if (ie._choice_2 == 5)
            {
                valueEnumChoice_2 = "ue-InternalMeasuredResults";
            }
            else if (ie._choice_2 == 6)
            {
                valueEnumChoice_2 = "ue-positioniing-MeasuredResults";
            }
            else if (ie._choice_2 == 7)
            {
                valueEnumChoice_2 = "spare";
            }
            else
                valueEnumChoice_2 = "ERROR Unknown choice";
            formatData.AddField("MeasuredResults-LCR-r4", valueEnumChoice_2);
            if (ie.OptionalintraFreqMeasuredResultsList != null)
            {
                formatData.BeginIE("intraFreqMeasuredResultsList", IeIntraFreqMeasuredResultsList.GetValueText(ie.OptionalintraFreqMeasuredResultsList));
                IeIntraFreqMeasuredResultsList.FormatIE(ie.OptionalintraFreqMeasuredResultsList, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalinterFreqMeasuredResultsList != null)
            {
                formatData.BeginIE("interFreqMeasuredResultsList", IeInterFreqMeasuredResultsList.GetValueText(ie.OptionalinterFreqMeasuredResultsList));
                IeInterFreqMeasuredResultsList.FormatIE(ie.OptionalinterFreqMeasuredResultsList, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalinterRATMeasuredResultsList != null)
            {
                formatData.BeginIE("interRATMeasuredResultsList", IeInterRATMeasuredResultsList.GetValueText(ie.OptionalinterRATMeasuredResultsList));
                IeInterRATMeasuredResultsList.FormatIE(ie.OptionalinterRATMeasuredResultsList, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaltrafficVolumeMeasuredResultsList != null)
            {
                formatData.BeginIE("trafficVolumeMeasuredResultsList", IeTrafficVolumeMeasuredResultsList.GetValueText(ie.OptionaltrafficVolumeMeasuredResultsList));
                IeTrafficVolumeMeasuredResultsList.FormatIE(ie.OptionaltrafficVolumeMeasuredResultsList, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalqualityMeasuredResults != null)
            {
                formatData.BeginIE("qualityMeasuredResults", IeQualityMeasuredResults.GetValueText(ie.OptionalqualityMeasuredResults));
                IeQualityMeasuredResults.FormatIE(ie.OptionalqualityMeasuredResults, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_InternalMeasuredResults != null)
            {
                formatData.BeginIE("ue-InternalMeasuredResults", IeUE_InternalMeasuredResults_LCR_r4.GetValueText(ie.Optionalue_InternalMeasuredResults));
                IeUE_InternalMeasuredResults_LCR_r4.FormatIE(ie.Optionalue_InternalMeasuredResults, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_positioniing_MeasuredResults != null)
            {
                formatData.BeginIE("ue-positioniing-MeasuredResults", IeUE_Positioning_MeasuredResults.GetValueText(ie.Optionalue_positioniing_MeasuredResults));
                IeUE_Positioning_MeasuredResults.FormatIE(ie.Optionalue_positioniing_MeasuredResults, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalspare != null)
            {
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasuredResults_LCR_r4 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasuredResults_LCR_r4 ie)
        {
            return "MeasuredResults_LCR_r4";
        }
    }
}
