namespace NORRIRA.Decoder.Text.Pctel
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.Pctel.Tables;

    #endregion

    /// <summary>
    /// Pilot Scan Data Message
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Pilot Scan Data Message"), Message(MessageIdentity.PctelPilotScanDataMessage), Obfuscation(Feature = "renaming", Exclude = true)]
    public static class PctelPilotScanDataMessage
    {
        #region Private Methods
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelPilotScanDataMessage message, FormatData formatData, TextDecoderContext context)
        {
           if (message.TryDecodeMessage())
            {
                var formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Status", string.Format("({0}) {1}", message.Status, DTI_STATUSTable.Lookup(message.Status)));
                if (message.OptionalCORRECT != null)
                {
                    formatData.AddField("Loop Count", message.OptionalCORRECT.LoopCount);
                    formatData.AddField("Scan Number", message.OptionalCORRECT.ScanNumber);
                    var BandUsed = string.Empty;
                    BandUsed = string.Format("{0}", PctelBandCodesTable.Lookup(message.OptionalCORRECT.BandUsed));
                    formatData.AddField("Band Used", BandUsed);
                    var ProtocolScanned = string.Empty;
                    ProtocolScanned = string.Format("{0}", PctelProtocolCodesTable.Lookup(message.OptionalCORRECT.ProtocolScanned));
                    formatData.AddField("Protocol Scanned", ProtocolScanned);
                    IeDataMode.FormatIE(message.OptionalCORRECT.dataMode, formatData, context);
                    formatData.AddField("Channel", message.OptionalCORRECT.Channel);
                    formatData.AddField("Channel Style", message.OptionalCORRECT.ChannelStyle);
                    formatData.AddField("Time Offset", message.OptionalCORRECT.TimeOffset);
                    if (message.OptionalCORRECT.OptionalEVDO_SCAN != null)
                    {
                        formatData.AddField("Correlation Taps", string.Format("({0}) {1}", message.OptionalCORRECT.OptionalEVDO_SCAN.CorrelationTaps_EVDO, DTI_CORRELATION_TAPS_EVDOTable.Lookup(message.OptionalCORRECT.OptionalEVDO_SCAN.CorrelationTaps_EVDO)));
                    }
                    if (message.OptionalCORRECT.OptionalNOT_EVDO_SCAN != null)
                    {
                        formatData.AddField("Time Offset Mode", message.OptionalCORRECT.OptionalNOT_EVDO_SCAN.TimeOffsetMode);
                        formatData.AddField("Priority Mode", message.OptionalCORRECT.OptionalNOT_EVDO_SCAN.PrioMode);
                        formatData.AddField("High Dynamic Mode", message.OptionalCORRECT.OptionalNOT_EVDO_SCAN.HSMode);
                        formatData.AddField("Correlation Taps", string.Format("({0}) {1}", message.OptionalCORRECT.OptionalNOT_EVDO_SCAN.CorrelationTaps, DTI_CORRELATION_TAPSTable.Lookup(message.OptionalCORRECT.OptionalNOT_EVDO_SCAN.CorrelationTaps)));
                    }
                    formatData.AddField("TimingMode", message.OptionalCORRECT.TimingMode);
                    formatData.BeginIE(IePctelChipWindowSize.GetName(message.OptionalCORRECT.chipWindowSize), IePctelChipWindowSize.GetValueText(message.OptionalCORRECT.chipWindowSize));
                    IePctelChipWindowSize.FormatIE(message.OptionalCORRECT.chipWindowSize, formatData, context);
                    formatData.EndIE();
                    formatData.AddField("PN Threshold (dB)", string.Format("{0}.{1:d2}", message.OptionalCORRECT.PN_Threshold_x100 / 100, Math.Abs(message.OptionalCORRECT.PN_Threshold_x100 % 100)));
                    formatData.AddField("Io (dBm)", string.Format("{0}.{1:d2}", message.OptionalCORRECT.Io_x100 / 100, Math.Abs(message.OptionalCORRECT.Io_x100 % 100)));
                    formatData.AddField("Number of Data Blocks Returned", message.OptionalCORRECT.NofDataBlocksReturned);
                    formatData.AddField("Data Block Length", message.OptionalCORRECT.DataBlockLength);
                    if (message.OptionalCORRECT.OptionalScanData != null)
                    {
                        IeDtiPilotScanDataArray.FormatIE(message.OptionalCORRECT.OptionalScanData, formatData, context);
                    }
                }
            }
        }
        #endregion

        #region Public Methods
        //This method is generated by Framework.
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var formatted = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Pctel.PctelPilotScanDataMessage;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
        #endregion
    }
}
