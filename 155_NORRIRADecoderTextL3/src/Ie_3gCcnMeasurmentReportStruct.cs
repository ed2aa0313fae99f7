using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Ie_3gCcnMeasurmentReportStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.Ie_3gCcnMeasurmentReportStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"N_3G", ie.N_3G);
            string arrayItemTitle = string.Empty;
            if (ie.MeasurmentReports != null)
            {
                formatData.BeginArray("Measurement Report for 3G Neighbour Cells", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.Ie_3gCcnMeasurmentReportStruct.MeasurmentReportsElement item in ie.MeasurmentReports)
                {
                    arrayItemTitle = string.Format("Cell {0} as reported quantity {1}", item._3G_CELL_LIST_INDEX, item.REPORTING_QUANTITY);
                    formatData.BeginArrayItem(arrayItemTitle);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.Ie_3gCcnMeasurmentReportStruct ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.Ie_3gCcnMeasurmentReportStruct ie)
        {
            return "_3gCcnMeasurmentReportStruct";
        }
    }
}
