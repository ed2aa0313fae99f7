using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeReportingInfoForCellDCH_LCR_r4
    {
        public IeIntraFreqReportingQuantity intraFreqReportingQuantity { get; internal set; }

        public IeMeasurementReportingMode measurementReportingMode { get; internal set; }

        public IeCellDCH_ReportCriteria_LCR_r4 reportCriteria { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var intraFreqReportingQuantity = new IeIntraFreqReportingQuantity();
            intraFreqReportingQuantity.Decode(frame, cursor, context);
            this.intraFreqReportingQuantity = intraFreqReportingQuantity;

            var measurementReportingMode = new IeMeasurementReportingMode();
            measurementReportingMode.Decode(frame, cursor, context);
            this.measurementReportingMode = measurementReportingMode;

            var reportCriteria = new IeCellDCH_ReportCriteria_LCR_r4();
            reportCriteria.Decode(frame, cursor, context);
            this.reportCriteria = reportCriteria;

        }

    }
}
