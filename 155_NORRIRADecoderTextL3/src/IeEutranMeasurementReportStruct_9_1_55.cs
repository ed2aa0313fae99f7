using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Decoding of IeEutranMeasurementReportStruct_9_1_55
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEutranMeasurementReportStruct_9_1_55
    {
        /// <summary>Add formatted text (only relevant for text type decoders)</summary>
        public static void FormatIE(this Messages.L3.IeEutranMeasurementReportStruct_9_1_55 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("N_EUTRAN", ie.N_EUTRAN);
            string CellsIndex = string.Empty;
            if(ie.Cells != null)
            {
                formatData.BeginArray("Cells", string.Empty);
                foreach (Messages.L3.IeEutranMeasurementReportStruct_9_1_55.CellsElement CellsItem in ie.Cells)
                {
                    formatData.BeginArrayItem(CellsIndex);
                    formatData.AddField("EutranFrequencyIndex", CellsItem.EutranFrequencyIndex);
                    formatData.AddField("CellIdentity", CellsItem.CellIdentity);
                    formatData.AddField("ReportingQuantity", CellsItem.ReportingQuantity);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3.IeEutranMeasurementReportStruct_9_1_55 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeEutranMeasurementReportStruct_9_1_55 ie)
        {
            return "EUTRAN Measurement Report";
        }
    }
}
