using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGprsMeasurementParametersDescriptionStruct_11_2_23
    {
        public static void FormatIE(this Decoder.Messages.L3.IeGprsMeasurementParametersDescriptionStruct_11_2_23 ie, FormatData formatData, TextDecoderContext context)
        {
            if ((ie.OptionalMR != null))
            {
                formatData.AddField("Multiband Reporting", String.Format("({0}) {1}", ie.OptionalMR.MULTIBAND_REPORTING, Tables.multiBandReportingTable.Lookup(ie.OptionalMR.MULTIBAND_REPORTING)));
            }
            if ((ie.OptionalSR != null))
            {
                formatData.AddField("Serving Band Reporting", ie.OptionalSR.SERVING_BAND_REPORTING);
            }
            if ((ie.OptionalSCALE_ORD != null))
            {
                formatData.AddField("Scale Ord", String.Format("({0}) {1}", ie.OptionalSCALE_ORD.SCALE_ORD, Tables.RrMeasurementScaleOrdTable.Lookup(ie.OptionalSCALE_ORD.SCALE_ORD)));
            }
            if ((ie.OptionalGSM900 != null))
            {
                formatData.AddField("900 Reporting Offset", ie.OptionalGSM900._900_REPORTING_OFFSET);
                formatData.AddField("900 Reporting Threshold", ie.OptionalGSM900._900_REPORTING_THRESHOLD);
            }
            if ((ie.OptionalGSM1800 != null))
            {
                formatData.AddField("1800 Reporting Offset", ie.OptionalGSM1800._1800_REPORTING_OFFSET);
                formatData.AddField("1800 Reporting Threshold", ie.OptionalGSM1800._1800_REPORTING_THRESHOLD);
            }
            if ((ie.OptionalGSM400 != null))
            {
                formatData.AddField("400 Reporting Offset", ie.OptionalGSM400._400_REPORTING_OFFSET);
                formatData.AddField("400 Reporting Threshold", ie.OptionalGSM400._400_REPORTING_THRESHOLD);
            }
            if ((ie.OptionalGSM1900 != null))
            {
                formatData.AddField("1900 Reporting Offset", ie.OptionalGSM1900._1900_REPORTING_OFFSET);
                formatData.AddField("1900 Reporting Threshold", ie.OptionalGSM1900._1900_REPORTING_THRESHOLD);
            }
            if ((ie.OptionalGSM850 != null))
            {
                formatData.AddField("850 Reporting Offset", ie.OptionalGSM850._850_REPORTING_OFFSET);
                formatData.AddField("850 Reporting Threshold", ie.OptionalGSM850._850_REPORTING_THRESHOLD);
            }
        }
        public static String GetValueText(this Decoder.Messages.L3.IeGprsMeasurementParametersDescriptionStruct_11_2_23 ie)
        {
            return string.Empty;
        }
        public static String GetName(this Decoder.Messages.L3.IeGprsMeasurementParametersDescriptionStruct_11_2_23 ie)
        {
            return "GPRS Measurement Parameters";
        }
    }
}
