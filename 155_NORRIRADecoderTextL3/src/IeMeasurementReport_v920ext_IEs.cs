namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementReport_v920ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_v920ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.OptionalcSGProximityIndication != null)
            {
                formatData.BeginIE("cSGProximityIndication", IeCSGProximityIndication.GetValueText(ie.OptionalcSGProximityIndication));
                ie.OptionalcSGProximityIndication.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalmeasuredResults != null)
            {
                formatData.BeginIE("measuredResults", IeMeasuredResults_v920ext.GetValueText(ie.OptionalmeasuredResults));
                ie.OptionalmeasuredResults.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalmeasuredResultsOnSecUlFreq != null)
            {
                formatData.BeginIE("measuredResultsOnSecUlFreq", IeMeasuredResultsOnSecUlFreq.GetValueText(ie.OptionalmeasuredResultsOnSecUlFreq));
                ie.OptionalmeasuredResultsOnSecUlFreq.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaladditionalMeasuredResults != null)
            {
                formatData.BeginIE("additionalMeasuredResults", IeMeasuredResultsList_v920ext.GetValueText(ie.OptionaladditionalMeasuredResults));
                ie.OptionaladditionalMeasuredResults.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaladditionalMeasuredResultsOnSecUlFreq != null)
            {
                formatData.BeginIE("additionalMeasuredResultsOnSecUlFreq", IeMeasuredResultsListOnSecUlFreq.GetValueText(ie.OptionaladditionalMeasuredResultsOnSecUlFreq));
                ie.OptionaladditionalMeasuredResultsOnSecUlFreq.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaleventResultsOnSecUlFreq != null)
            {
                formatData.BeginIE("eventResultsOnSecUlFreq", IeEventResultsOnSecUlFreq.GetValueText(ie.OptionaleventResultsOnSecUlFreq));
                ie.OptionaleventResultsOnSecUlFreq.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaleutra_MeasuredResults != null)
            {
                formatData.BeginIE("eutra-MeasuredResults", IeEUTRA_MeasuredResults_v920ext.GetValueText(ie.Optionaleutra_MeasuredResults));
                ie.Optionaleutra_MeasuredResults.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_v920ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_v920ext_IEs ie)
        {
            return "MeasurementReport_v920ext_IEs";
        }
    }
}
