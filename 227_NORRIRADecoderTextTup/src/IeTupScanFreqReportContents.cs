using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using Tup = NORRIRA.Decoder.Text.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// This class is used to decode IE of type IeTupScanFreqReportContents.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupScanFreqReportContents
    {
        /// <summary>
        /// This method decodes IeTupScanFreqReportContents object.
        /// </summary>
        /// <param name="ie">IeTupScanFreqReportContents object.</param>
        /// <param name="formatData">Created FormatData object.</param>
        /// <param name="context">Provide context for decoding message.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupScanFreqReportContents ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Timing Failed", ie.TimingFailed);
            formatData.AddField("Channel Number Included", ie.ChannelNumberIncluded);
            formatData.AddField("Cell Id Included", ie.CellIdIncluded);
            formatData.AddField("Reserved", ie.Reserved);
            formatData.AddField("Scan Reports Left", ie.ScanReportsLeft);

            #region MessageData
            string MessageData_index = string.Empty;
            if (ie.MessageData != null)
            {
                formatData.BeginArray("Message Data", string.Empty);
                foreach (var MessageData_item in ie.MessageData)
                {
                    formatData.BeginArrayItem(MessageData_index);
                    MessageData_item.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            #endregion
        }

        /// <summary>
        /// This method gets the formatted string value of the IeTupScanFreqReportContents object.
        /// </summary>
        /// <param name="ie">IeTupScanFreqReportContents object.</param>
        /// <returns>Return the formatted string value of the IeTupScanFreqReportContents object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupScanFreqReportContents ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method gets a value indicating the name of the IeTupScanFreqReportContents object.
        /// </summary>
        /// <param name="ie">IeTupScanFreqReportContents object.</param>
        /// <returns>Return the name of the IeTupScanFreqReportContents object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupScanFreqReportContents ie)
        {
            return @"Scan Freq Report Contents";
        }
    }
}
