namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using TableLookup1=NORRIRA.Decoder.Text.L3.Tables.multiBandReportingTable;
    using TableLookup2=NORRIRA.Decoder.Text.L3.Tables.RrMeasurementScaleOrdTable;
    using NORRIRA.Decoder.Messages.L3;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGprsMeasurementParametersDescriptionStruct_11_2_4
    {
        
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprsMeasurementParametersDescriptionStruct_11_2_4 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
            {
                if((ie.OptionalMR != null))
                {
                    formatData.AddField("Multiband Reporting", string.Format("({0}) {1}",ie.OptionalMR.MULTIBAND_REPORTING,TableLookup1.Lookup(ie.OptionalMR.MULTIBAND_REPORTING)));
                }
                if((ie.OptionalSR != null))
                {
                    formatData.AddField("Serving Band Reporting", ie.OptionalSR.SERVING_BAND_REPORTING);
                }
                formatData.AddField("Scale Ord", string.Format("({0}) {1}",ie.SCALE_ORD,TableLookup2.Lookup(ie.SCALE_ORD)));
                if((ie.OptionalGSM900 != null))
                {
                    formatData.AddField("900 Reporting Offset", ie.OptionalGSM900._900_REPORTING_OFFSET);
                    formatData.AddField("900 Reporting Threshold", ie.OptionalGSM900._900_REPORTING_THRESHOLD);
                }
                if((ie.OptionalGSM1800 != null))
                {
                    formatData.AddField("1800 Reporting Offset", ie.OptionalGSM1800._1800_REPORTING_OFFSET);
                    formatData.AddField("1800 Reporting Threshold", ie.OptionalGSM1800._1800_REPORTING_THRESHOLD);
                }
                if((ie.OptionalGSM400 != null))
                {
                    formatData.AddField("400 Reporting Offset", ie.OptionalGSM400._400_REPORTING_OFFSET);
                    formatData.AddField("400 Reporting Threshold", ie.OptionalGSM400._400_REPORTING_THRESHOLD);
                }
                if((ie.OptionalGSM1900 != null))
                {
                    formatData.AddField("1900 Reporting Offset", ie.OptionalGSM1900._1900_REPORTING_OFFSET);
                    formatData.AddField("1900 Reporting Threshold", ie.OptionalGSM1900._1900_REPORTING_THRESHOLD);
                }
                if((ie.OptionalGSM850 != null))
                {
                    formatData.AddField("850 Reporting Offset", ie.OptionalGSM850._850_REPORTING_OFFSET);
                    formatData.AddField("850 Reporting Threshold", ie.OptionalGSM850._850_REPORTING_THRESHOLD);
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprsMeasurementParametersDescriptionStruct_11_2_4 ie)
            {
                return string.Empty;
            }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGprsMeasurementParametersDescriptionStruct_11_2_4 ie)
            {
                return "GPRS Measurement Parameters";
            }
    }
}
