namespace NORRIRA.Decoder.Text.Drt
{
    #region Formatting DRT LTE Stop Scan Message
    [System.ComponentModel.DisplayName("DRT LTE Stop Scan Message")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)29227)]
    public static class DrtLteStopScanMessage
    {
        #region FormatMessage
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtLteStopScanMessage message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Configuration ID", message.ConfigurationId);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            if (message is NORRIRA.Decoder.Messages.Drt.DrtLteStopScanMessage castMessage)
            {
                FormatMessage(castMessage, formatData, context);
                result = true;
            }
            return result;
        }
        #endregion
    }
    #endregion
}

namespace NORRIRA.Decoder.Text.Drt
{
    #region Formatting DRT LTE Start Pilot Scan v2
    [System.ComponentModel.DisplayName("DRT LTE Start Pilot Scan v2")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)29224)]
    public static class DrtLteStartPilotScanVersion2
    {
        #region FormatMessage
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtLteStartPilotScanVersion2 message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Task ID", message.TaskId);
                formatData.BeginIE("Band", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.Band));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.Band, formatData, context);
                formatData.EndIE();
                formatData.AddField("Number of Channels", message.NumberOfChannels);
                {
                    string channelListText = string.Empty;
                    if ((null != message.Channels))
                    {
                        formatData.BeginArray("Channel List", string.Empty);
                        foreach (ushort item_ in message.Channels)
                        {
                            channelListText = string.Format(TempPropertyListAccess.Instance.Properties._0, item_);
                            formatData.BeginArrayItem(channelListText);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                {
                    string bandwidthTableText = string.Empty;
                    bandwidthTableText = string.Format(TempPropertyListAccess.Instance.Properties._0, NORRIRA.Decoder.Text.Drt.Tables.BandwidthTable.Lookup(message.Bandwidth));
                    formatData.AddField("Band Width", bandwidthTableText);
                }
                formatData.AddField("Top N", message.TopN);
                formatData.AddField("Number of Cell Index", message.NumberOfCellIndex);
                {
                    string cellIndexText = string.Empty;
                    if ((null != message.OptionalCellIndexList))
                    {
                        formatData.BeginArray("Cell Index", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.Drt.IeCellIndex item in message.OptionalCellIndexList)
                        {
                            formatData.BeginArrayItem(cellIndexText);
                            formatData.BeginIE(IeCellIndex.GetName(item), IeCellIndex.GetValueText(item));
                            IeCellIndex.FormatIE(item, formatData, context);
                            formatData.EndIE();
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                formatData.BeginIE("Log Mode", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.LoggingMode));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.LoggingMode, formatData, context);
                formatData.EndIE();
                formatData.AddField("Enable AGC", message.EnableAgc);
                {
                    string duplexingTableText = string.Empty;
                    duplexingTableText = string.Format(TempPropertyListAccess.Instance.Properties._0, NORRIRA.Decoder.Text.Drt.Tables.DuplexingTable.Lookup(message.DuplexingDetected));
                    formatData.AddField("Duplexing Detected", duplexingTableText);
                }
                {
                    string cyclicPrefixTableText = string.Empty;
                    cyclicPrefixTableText = string.Format(TempPropertyListAccess.Instance.Properties._0, NORRIRA.Decoder.Text.Drt.Tables.CyclicPrefixTable.Lookup(message.CyclicPrefixDetected));
                    formatData.AddField("Cyclic Prefix Detected", cyclicPrefixTableText);
                }
                formatData.AddField("Num Avg", message.NumAvg);
                {
                    string operationModeText = string.Empty;
                    operationModeText = string.Format(TempPropertyListAccess.Instance.Properties._0, message.DetectionMode);
                    formatData.AddField("Operation Mode", operationModeText);
                }
                {
                    string txPortsTableText = string.Empty;
                    txPortsTableText = string.Format(TempPropertyListAccess.Instance.Properties._0, NORRIRA.Decoder.Text.Drt.Tables.TxPortsTable.Lookup(message.NumTxPorts));
                    formatData.AddField("Num of Txports", txPortsTableText);
                }
                formatData.AddField("Primary Detect Threshold", message.PrimaryDetectThreshold);
                formatData.AddField("Secondary Detect Threshold", message.SecondaryDetectThreshold);
                formatData.AddField("Decode Theshold", message.DecodeThreshold);
                formatData.AddField("Sys Info Timeout (seconds)", message.SysInfoTimeoutInSeconds);
                formatData.AddField("Enable SCH", message.EnableSch);
                formatData.AddField("Enable BCH RP", message.EnableBchRp);
                formatData.AddField("Enable Carrier RSSI", message.EnableCarrierRssi);
                formatData.AddField("Enable RS", message.EnableRs);
                formatData.AddField("Enable CINR", message.EnableCinr);
                formatData.AddField("Enable Delay Spread", message.EnableDelaySpread);
                formatData.AddField("Enable CFO", message.EnableCfo);
                formatData.AddField("Enable RS MIMO", message.EnableRsMimo);
                formatData.AddField("Enable MIB", message.EnableMib);
                formatData.AddField("Enable SIB Type 1", message.EnableSibType1);
                formatData.AddField("Enable Sys Info", message.EnableSysInfo);
                NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits.FormatIE(message.ShowRemainingBits, formatData, context);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            if (message is NORRIRA.Decoder.Messages.Drt.DrtLteStartPilotScanVersion2 castMessage)
            {
                FormatMessage(castMessage, formatData, context);
                result = true;
            }
            return result;
        }
        #endregion
    }
    #endregion
}

namespace NORRIRA.Decoder.Text.Drt
{
    #region Formatting DRT LTE Start Scan Message
    [System.ComponentModel.DisplayName("DRT LTE Start Scan Message")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)29226)]
    public static class DrtLteStartScanMessage
    {
        #region FormatMessage
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtLteStartScanMessage message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Configuration ID", message.ConfigurationId);
                formatData.BeginIE("Band", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.Band));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.Band, formatData, context);
                formatData.EndIE();
                formatData.AddField("Number of Channels", message.NumberOfChannels);
                {
                    string channelListText = string.Empty;
                    if ((null != message.ChannelList))
                    {
                        formatData.BeginArray("Channel List", string.Empty);
                        foreach (uint item_ in message.ChannelList)
                        {
                            channelListText = string.Format(TempPropertyListAccess.Instance.Properties._0, item_);
                            formatData.BeginArrayItem(channelListText);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                {
                    string operationModeTableText = string.Empty;
                    operationModeTableText = string.Format(TempPropertyListAccess.Instance.Properties._0, NORRIRA.Decoder.Text.Drt.Tables.OperationModeTable.Lookup(message.Operation));
                    formatData.AddField("Operation Mode", operationModeTableText);
                }
                {
                    string duplexingDetectText = string.Empty;
                    duplexingDetectText = string.Format(TempPropertyListAccess.Instance.Properties._0, NORRIRA.Decoder.Text.Drt.Tables.DuplexingTable.Lookup(message.DuplexingDetect));
                    formatData.AddField("Duplexing Detect", duplexingDetectText);
                }
                {
                    string bandwidthTableText = string.Empty;
                    bandwidthTableText = string.Format(TempPropertyListAccess.Instance.Properties._0, NORRIRA.Decoder.Text.Drt.Tables.BandwidthTable.Lookup(message.ChannelBandwidth));
                    formatData.AddField("Channel Bandwidth", bandwidthTableText);
                }
                {
                    string cyclicPrefixTableText = string.Empty;
                    cyclicPrefixTableText = string.Format(TempPropertyListAccess.Instance.Properties._0, NORRIRA.Decoder.Text.Drt.Tables.CyclicPrefixTable.Lookup(message.CyclicPrefixDetect));
                    formatData.AddField("Cyclic Prefix Detect", cyclicPrefixTableText);
                }
                {
                    string txPortsTableText = string.Empty;
                    txPortsTableText = string.Format(TempPropertyListAccess.Instance.Properties._0, NORRIRA.Decoder.Text.Drt.Tables.TxPortsTable.Lookup(message.NumTxPortDetect));
                    formatData.AddField("Num Transmit Ports Detect", txPortsTableText);
                }
                formatData.AddField("Top N Value", message.TopNValue);
                {
                    string yesNoText = string.Empty;
                    yesNoText = string.Format(TempPropertyListAccess.Instance.Properties._0, message.EnableRs);
                    formatData.AddField("Enable RS", yesNoText);
                }
                {
                    string yesNoText = string.Empty;
                    yesNoText = string.Format(TempPropertyListAccess.Instance.Properties._0, message.EnableSch);
                    formatData.AddField("Enable SCH", yesNoText);
                }
                {
                    string yesNoText = string.Empty;
                    yesNoText = string.Format(TempPropertyListAccess.Instance.Properties._0, message.EnableDelaySpread);
                    formatData.AddField("Enable Delay Spread", yesNoText);
                }
                {
                    string yesNoText = string.Empty;
                    yesNoText = string.Format(TempPropertyListAccess.Instance.Properties._0, message.EnableCfo);
                    formatData.AddField("Enable CFO", yesNoText);
                }
                {
                    string yesNoText = string.Empty;
                    yesNoText = string.Format(TempPropertyListAccess.Instance.Properties._0, message.EnableBchRp);
                    formatData.AddField("Enable BCH RP", yesNoText);
                }
                {
                    string yesNoText = string.Empty;
                    yesNoText = string.Format(TempPropertyListAccess.Instance.Properties._0, message.EnableCollectMib);
                    formatData.AddField("Enable Collect MIB", yesNoText);
                }
                {
                    string yesNoText = string.Empty;
                    yesNoText = string.Format(TempPropertyListAccess.Instance.Properties._0, message.EnableMimoRs);
                    formatData.AddField("Enable MIMO RS", yesNoText);
                }
                {
                    string yesNoText = string.Empty;
                    yesNoText = string.Format(TempPropertyListAccess.Instance.Properties._0, message.EnableMimoH);
                    formatData.AddField("Enable MIMO H", yesNoText);
                }
                {
                    string yesNoText = string.Empty;
                    yesNoText = string.Format(TempPropertyListAccess.Instance.Properties._0, message.EnableMimoWidebandCq);
                    formatData.AddField("Enable MIMO Wideband CQ", yesNoText);
                }
                {
                    string yesNoText = string.Empty;
                    yesNoText = string.Format(TempPropertyListAccess.Instance.Properties._0, message.EnableMimoSubbandCq);
                    formatData.AddField("Enable MIMO Subband CQ", yesNoText);
                }
                {
                    string yesNoText = string.Empty;
                    yesNoText = string.Format(TempPropertyListAccess.Instance.Properties._0, message.EnableMimoThroughputEst);
                    formatData.AddField("Enable MIMO Throughput Est.", yesNoText);
                }
                {
                    string yesNoText = string.Empty;
                    yesNoText = string.Format(TempPropertyListAccess.Instance.Properties._0, message.EnableCollectSibType1);
                    formatData.AddField("Enable Collect SIB Type 1", yesNoText);
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            if (message is NORRIRA.Decoder.Messages.Drt.DrtLteStartScanMessage castMessage)
            {
                FormatMessage(castMessage, formatData, context);
                result = true;
            }
            return result;
        }
        #endregion
    }
    #endregion
}
