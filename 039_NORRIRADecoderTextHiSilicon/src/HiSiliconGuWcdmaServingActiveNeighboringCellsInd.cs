namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    
    /// <summary>
    /// WCDMA serving/active/neighbor cells data
    /// </summary>
    [Message(MessageIdentity.HiSiliconGuWcdmaServingActiveNeighboringCellsInd)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("WCDMA Serving/Active/Neighbor Cells Data")]
    public static class HiSiliconGuWcdmaServingActiveNeighboringCellsInd
    {
        /// <summary>
        /// Format message
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuWcdmaServingActiveNeighboringCellsInd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] {message, formatData, context});
                }
                formatData.AddField("Active Cells Report Type", message.ActiveCellsReportType);
                formatData.AddField("Active Cells Measurement Quantity", message.ActiveCellsMeasurementQuantity);
                formatData.AddField("Active Cells Number", message.ActiveCellsNumber);
                if (message.ArrayReportActiveCell != null)
                {
                    formatData.BeginArray("Report Active Cell", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.HiSilicon.IeWasReportCellList item in message.ArrayReportActiveCell)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.BeginIE(IeWasReportCellList.GetName(item), IeWasReportCellList.GetValueText(item));
                        IeWasReportCellList.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                formatData.AddField("Neighbor Cells Report Type", message.NeighborCellsReportType);
                formatData.AddField("Neighbor Cells Measurement Quantity", message.NeighborCellsMeasurementQuantity);
                formatData.AddField("Neighbor Cells Number", message.NeighborCellsNumber);
                if (message.ArrayReportNeighborCell != null)
                {
                    formatData.BeginArray("Report Neighbor Cell", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.HiSilicon.IeWasReportCellList item in message.ArrayReportNeighborCell)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.BeginIE(IeWasReportCellList.GetName(item), IeWasReportCellList.GetValueText(item));
                        IeWasReportCellList.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                formatData.AddField("Secondary Active Neighbor Cells Report Type", message.SecondaryActiveNeighborCellsReportType);
                formatData.AddField("Secondary Active Neighbor Cells Measurement Quantity", message.SecondaryActiveNeighborCellsMeasurementQuantity);
                formatData.AddField("Secondary Serving Cells Number", message.SecondaryServingCellsNumber);
                formatData.AddField("Secondary Neighbor Cells Number", message.SecondaryNeighborCellsNumber);
                formatData.AddField("Secondary Active Neighbor Cells Number", message.SecondaryActiveNeighborCellsNumber);
                if (message.SecondaryActiveOrServingCellInfo != null)
                {
                    formatData.BeginArray("Secondary Active/Serving Cell Info", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.HiSilicon.IeWasReportCellList item in message.SecondaryActiveOrServingCellInfo)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.BeginIE(IeWasReportCellList.GetName(item), IeWasReportCellList.GetValueText(item));
                        IeWasReportCellList.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Write the decoded message to FormatData.
        /// </summary>
        /// <param name="message">Message.</param>
        /// <param name="formatData">FormatData.</param>
        /// <param name="context">TextDecoderContext.</param>
        /// <returns>True - if the message is decoded successfully.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;

            var msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuWcdmaServingActiveNeighboringCellsInd;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
}
