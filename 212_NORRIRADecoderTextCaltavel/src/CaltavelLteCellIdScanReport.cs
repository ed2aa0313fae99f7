namespace NORRIRA.Decoder.Text.Caltavel
{
    using System;
    using System.Text;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    // NORRIRA.Decoder.Framework holds a MessageAttribute too; a formatter's [Message] is Text's.
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Caltavel;
    using NORRIRA.Decoder.Text.Caltavel.Tables;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Static class for formatting the message.
    /// </summary>
    [System.ComponentModel.DisplayName("LTE Cell Id Scan Report")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.OttawaOutputScanReportLteCellId)]
    public static class CaltavelLteCellIdScanReport
    {
        /// <summary>
        /// Wrapper to provide custom formatting for the CaltavelLteCellIdScanReport message.
        /// </summary>
        /// <param name="message">Message for formatting.</param>
        /// <param name="formatData">FormatData object to use for formatting.</param>
        /// <param name="context">Holds additional information that may be used by the plugin during decoding.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Caltavel.CaltavelLteCellIdScanReport message, FormatData formatData, TextDecoderContext context)
        {
            // Verify we have the correct message
            if (message.TryDecodeMessage())
            {

                // Check to see if there is any user specific message formatting
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (null != methodInfo)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }

                // Format the members of the message
                formatData.AddField("Schema", message.Schema);
                formatData.AddField("Task Number", message.TaskNumber);
                formatData.AddField("Rx Number", message.RxNumber);
                formatData.AddField("DSP Number", message.DspNumber);

                string strBand = string.Empty;
                strBand = string.Format("{0}", CaltavelBandIdTable.Lookup(message.Band));
                formatData.AddField("Band", strBand);

                string strTechnology = string.Empty;
                strTechnology = string.Format("{0}", CaltavelTechnologyCodesTable.Lookup(message.Technology));
                formatData.AddField("Technology", strTechnology);

                string strStatusScanTimeName = string.Empty;
                if (message.StatusScanTime < 0)
                {
                    strStatusScanTimeName = "Status Scan Time";
                }
                else
                {
                    strStatusScanTimeName = "Scan Time";
                }

                string strStatusScanTime = string.Empty;
                if (message.StatusScanTime == -1)
                {
                    strStatusScanTime = string.Format("Scan Time not started", message.StatusScanTime);
                }
                else if (message.StatusScanTime == -2)
                {
                    strStatusScanTime = string.Format("Scan Time in progress", message.StatusScanTime);
                }
                else if (message.StatusScanTime < 0)
                {
                    strStatusScanTime = string.Format("Scan Time in progress {0}", message.StatusScanTime);
                }
                else
                {
                    strStatusScanTime = string.Format("Scan Time in progress {0}", message.StatusScanTime);
                }

                formatData.AddField(strStatusScanTimeName, strStatusScanTime);
                formatData.AddField("EUTRA RSSI", string.Format("{0:0.###}", message.EUtraRssi));

                string strMsgFlag = string.Empty;
                if (message.MsgFlag == 2)
                {
                    strMsgFlag = string.Format("0x{0:X2}: LTE_TECH_REPORT", message.MsgFlag);
                }
                else if (message.MsgFlag == 1)
                {
                    strMsgFlag = string.Format("0x{0:X2}: LTE_TECH_STATUS", message.MsgFlag);
                }
                else
                {
                    strMsgFlag = string.Format("0x{0:X2}", message.MsgFlag);
                }

                formatData.AddField("MsgFlag", strMsgFlag);
                formatData.AddField("Channel", message.Channel);
                formatData.AddField("Total Cell Id", message.TotalCellId);

                formatData.AddField("Num Cell Id Reported", message.NumCellIdReported);
                string strLteCellIdDataStruct = string.Empty;
                if (message.LteCellIdDataStruct != null)
                {
                    // LTE Cell Id
                    formatData.BeginArray("LTE Cell Id", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.Caltavel.CaltavelLteCellIdScanReport.LteCellIdDataStructElement LteCellIdDataStructElement in message.LteCellIdDataStruct)
                    {
                        formatData.BeginArrayItem(strLteCellIdDataStruct);
                        formatData.AddField("Cell Id", LteCellIdDataStructElement.CellId);
                        formatData.AddField("IPSS", LteCellIdDataStructElement.Ipss);
                        formatData.AddField("PSS IO", string.Format("{0:0.###}", LteCellIdDataStructElement.PssIo));
                        formatData.AddField("SS IO", string.Format("{0:0.###}", LteCellIdDataStructElement.SssIo));
                        formatData.AddField("EPSS IO", string.Format("{0:0.###}", LteCellIdDataStructElement.EpssIo));
                        formatData.AddField("ESSS IO", string.Format("{0:0.###}", LteCellIdDataStructElement.EsssIo));

                        // Format array of doubles
                        string strRsrp = string.Empty;
                        if(LteCellIdDataStructElement.Rsrp != null) 
                        {
                            formatData.BeginArray("RSRP", string.Empty);
                            foreach (double RsrpElement in LteCellIdDataStructElement.Rsrp)
                            {
                                double RsrpValue = (double) RsrpElement;
                                strRsrp = string.Format("{0:0.###}", RsrpValue);
                                formatData.BeginArrayItem(strRsrp);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }

                        // Format array of doubles
                        string strRsrq = string.Empty;
                        if(LteCellIdDataStructElement.Rsrq != null)
                        {
                            formatData.BeginArray("RSRQ", string.Empty);
                            foreach (double RsrqElement in LteCellIdDataStructElement.Rsrq)
                            {
                                double RsrqValue = (double) RsrqElement;
                                strRsrq = string.Format("{0:0.###}", RsrqValue);
                                formatData.BeginArrayItem(strRsrq);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }

                        formatData.AddField("Carrier Frequency Offset", LteCellIdDataStructElement.CarrierFrequencyOffset);

                        string strFlags = string.Empty;
                        if ((LteCellIdDataStructElement.Flags & 0x03) == 0x03)
                        {
                            strFlags = "Index";
                        }
                        else if ((LteCellIdDataStructElement.Flags & 0x02) == 0x02)
                        {
                            strFlags = "NCC";
                        }
                        else if ((LteCellIdDataStructElement.Flags & 0x01) == 0x01)
                        {
                            strFlags = "TimingOffset";
                        }
                        else
                        {
                            strFlags = "None";
                        }
                        formatData.AddField("Flags", strFlags);

                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// This is the entry point called by the ICD loader to decode the Data Model messages.
        /// Checks if the input message object to this method is an instance of CaltavelLteCellIdScanReport
        /// class and if yes, formats the message. 
        /// </summary>
        /// <param name="message">Message for formatting.</param>
        /// <param name="formatData">FormatData object to use for formatting.</param>
        /// <param name="context">Holds additional information that may be used by the plugin during decoding.</param>
        /// <returns>Returns a value indicating whether the message was formatted.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Caltavel.CaltavelLteCellIdScanReport messageObject = message as NORRIRA.Decoder.Messages.Caltavel.CaltavelLteCellIdScanReport;
            if (null != messageObject)
            {
                FormatMessage(messageObject, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
}
