namespace NORRIRA.Decoder.Text.Pritatro
{
    #region Using Directives
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.Pritatro;
    using NORRIRA.Decoder.Framework.Text;
    #endregion


    /// <summary>
    /// This class decodes a Pritatro GSM Carrier RSSI Report message.
    /// 
    /// This message is uniquely identified by the value 20721.
    /// </summary>
    [Message(MessageIdentity.PritatroGsmCarrierRssiReports)]
    [DisplayName("GSM Carrier RSSI Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroGsmCarrierRssiReport
    {
        #region Private Methods

        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroGsmCarrierRssiReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo appendDataInfo = TextUtility.GetFormatMessageMethod("FormatMessageL3Header", Assembly.GetExecutingAssembly());

                if (null != appendDataInfo)
                {
                    appendDataInfo.Invoke(null, new object[] { message, formatData, context });
                }

                int version_ltm5 = message.OptionalVERSION_LTM5;

                formatData.AddField("NOF_Gsm_Neighbour_Cells", message.NofGsmNeighbourCells);
                int version_gtqm5 = message.OptionalVERSION_GTQM5;
                string cellsGTQM5 = string.Empty;
                if (null != message.GsmCells)
                {
                    formatData.BeginArray("GSM Cells", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.Pritatro.PritatroGsmCarrierRssiReport.GsmCellsElement list in message.GsmCells)
                    {
                        formatData.BeginArrayItem(cellsGTQM5);
                        formatData.AddField("ARFCN", list.Arfcn);
                        formatData.AddField("RSSI", list.Rssi);
                        string bsicData = string.Empty;
                        if (list.Bsic == 255)
                        {
                            bsicData = "Not Decoded";
                        }
                        else if (list.Bsic == 254)
                        {
                            bsicData = "Searching...";
                        }
                        else
                        {
                            bsicData = string.Format("{0}", list.Bsic);
                        }
                        formatData.AddField("BSIC", bsicData);
                        
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Formats a "Pritatro GSM Carrier RSSI Report" message.
        /// </summary>
        /// <param name="message">The received data to format.</param>
        /// <param name="formatData">The <see cref="FormatData"/> where the formatted message should be saved.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/> holding the context for this formatting session.</param>
        /// <returns>A <see cref="bool"/> indicating if the message was recognized and formatted.</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroGsmCarrierRssiReport motDispatchGsmLayer3Message = message as NORRIRA.Decoder.Messages.Pritatro.PritatroGsmCarrierRssiReport;

            if (null != motDispatchGsmLayer3Message)
            {
                FormatMessage(motDispatchGsmLayer3Message, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }

        #endregion
    }
}
