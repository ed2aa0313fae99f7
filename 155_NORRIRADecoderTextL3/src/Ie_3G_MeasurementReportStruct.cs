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
    public static class Ie_3G_MeasurementReportStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.Ie_3G_MeasurementReportStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"N_3G", ie.N_3G);
            string arrayItemTitle = string.Empty;
            if (ie.QuantityList != null)
            {
                formatData.BeginArray("QuantityList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.Ie_3G_MeasurementReportStruct.QuantityListElement item in ie.QuantityList)
                {
                    formatData.BeginArrayItem(arrayItemTitle);
                    formatData.AddField(@"_3G_CELL_LIST_INDEX", item._3G_CELL_LIST_INDEX);
                    formatData.AddField(@"REPORTING_QUANTITY", item.REPORTING_QUANTITY);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.Ie_3G_MeasurementReportStruct ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.Ie_3G_MeasurementReportStruct ie)
        {
            return "3G Measurement Report";
        }
    }
}
