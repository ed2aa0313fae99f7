using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.Pctel.Tables;
using IdentityMessage = NORRIRA.Decoder.Messages.Pctel.PctelTopNPilotScanDataMessage;

namespace NORRIRA.Decoder.Text.Pctel {
    /// <summary>
    /// Provides formatting messages for the PctelTopNPilotScanDataMessage message.
    /// </summary>
    /// <remarks>
    ///     Message: Pctel Top N Pilot Scan Data (0x2F0F)
    /// </remarks>
    [DisplayName("Top N Pilot Scan Data Message")]
    [System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
    [Message((MessageIdentity)12047)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PctelTopNPilotScanDataMessage {
        /// <summary>
        /// Appends information of this formatter to the field tree.
        /// </summary>
        /// <remarks>
        /// Works on decoded and encoded messages.
        /// </remarks>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">The field tree that holds formatted information.</param>
        /// <param name="context">Properties defining the text decoder.</param>
        private static void FormatMessage(IdentityMessage message, FormatData formatData, TextDecoderContext context) {
            // extract message if it hasn't been decoded already
            if (message.TryDecodeMessage()) {
                
                System.Reflection.MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null){
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Status", string.Format("({0}) {1}", message.Status, DTI_STATUSTable.Lookup(message.Status)));

                if (message.OptionalCORRECT != null) {
                    formatData.AddField("Loop Count", message.OptionalCORRECT.LoopCount);

                    formatData.AddField("Scan Number", message.OptionalCORRECT.ScanNumber);

                    string band_Used = string.Empty;
                    band_Used = string.Format("{0}",PctelBandCodesTable.Lookup(message.OptionalCORRECT.BandUsed));
                    formatData.AddField("Band Used", band_Used);

                    string protocol_Scanned = string.Empty;
                    protocol_Scanned = string.Format("{0}",PctelProtocolCodesTable.Lookup(message.OptionalCORRECT.ProtocolScanned));
                    formatData.AddField("Protocol Scanned", protocol_Scanned);

                    IeDataMode.FormatIE(message.OptionalCORRECT.dataMode, formatData, context);

                    formatData.AddField("Channel", message.OptionalCORRECT.Channel);

                    formatData.AddField("Channel Style", message.OptionalCORRECT.ChannelStyle);

                    formatData.AddField("Time Offset", message.OptionalCORRECT.TimeOffset);

                    if (message.OptionalCORRECT.OptionalEVDO_SCAN != null) {
                        formatData.AddField("Correlation Taps", string.Format("({0}) {1}", message.OptionalCORRECT.OptionalEVDO_SCAN.CorrelationTaps_EVDO , DTI_CORRELATION_TAPS_EVDOTable.Lookup(message.OptionalCORRECT.OptionalEVDO_SCAN.CorrelationTaps_EVDO)));
                    }
					
                    if (message.OptionalCORRECT.OptionalNOT_EVDO_SCAN != null) {
                        formatData.AddField("Time Offset Mode", message.OptionalCORRECT.OptionalNOT_EVDO_SCAN.TimeOffsetMode);

                        formatData.AddField("Priority Mode", message.OptionalCORRECT.OptionalNOT_EVDO_SCAN.PrioMode);

                        string hsMode = string.Empty;
                        if (message.OptionalCORRECT.ProtocolScanned == NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.TdScdma) {
                            hsMode = string.Format("({0}) {1}", message.OptionalCORRECT.OptionalNOT_EVDO_SCAN.HSMode , TdScdmaMeasurementModeTable.Lookup(message.OptionalCORRECT.OptionalNOT_EVDO_SCAN.HSMode));
                        }
                        else {
                            hsMode = string.Format("({0}) {1}", message.OptionalCORRECT.OptionalNOT_EVDO_SCAN.HSMode , MeasurementModeTable.Lookup(message.OptionalCORRECT.OptionalNOT_EVDO_SCAN.HSMode));
                        }
                        formatData.AddField("Measurement Mode", hsMode);
                        formatData.AddField("Correlation Taps", string.Format("({0}) {1}", message.OptionalCORRECT.OptionalNOT_EVDO_SCAN.CorrelationTaps, DTI_CORRELATION_TAPSTable.Lookup(message.OptionalCORRECT.OptionalNOT_EVDO_SCAN.CorrelationTaps)));
                    }
                    
                    formatData.AddField("TimingMode", message.OptionalCORRECT.TimingMode);

                    formatData.BeginIE(IePctelChipWindowSize.GetName(message.OptionalCORRECT.chipWindowSize), IePctelChipWindowSize.GetValueText(message.OptionalCORRECT.chipWindowSize));
                    IePctelChipWindowSize.FormatIE(message.OptionalCORRECT.chipWindowSize, formatData, context);
                    formatData.EndIE();

                    formatData.AddField("PN Threshold (dB)", string.Format("{0}.{1:d2}",message.OptionalCORRECT.PN_Threshold_x100/100, System.Math.Abs(message.OptionalCORRECT.PN_Threshold_x100%100)));

                    formatData.AddField("GPS Time", message.OptionalCORRECT.GPSTime);

                    formatData.AddField("High Resolution Clock Time", message.OptionalCORRECT.HighResClockTime);

                    string io = string.Empty;
                    if (message.OptionalCORRECT.Io_x100 == 10000) {
                        io = "Invalid";
                    }
                    else {
                        io = string.Format("{0}.{1:d2}",message.OptionalCORRECT.Io_x100/100, System.Math.Abs(message.OptionalCORRECT.Io_x100%100));
                    }
                    formatData.AddField("Io (dBm)", io);

                    formatData.AddField("Number of Data Blocks Returned", message.OptionalCORRECT.NofDataBlocksReturned);

                    formatData.AddField("Data Block Length", message.OptionalCORRECT.DataBlockLength);
					
                    if (message.OptionalCORRECT.OptionalScanData != null) {
                        IeDtiPilotScanDataArray.FormatIE(message.OptionalCORRECT.OptionalScanData, formatData, context);
                    }
                }
            }
        }

        /// <summary>
        /// Append the received detail information of a message into the Field Tree.
        /// </summary>
        /// <remarks>
        /// This Method is needed for support to older versions. It should never be deleted.
        /// </remarks>
        /// <param name="message">The message carrying the data to read.</param>
        /// <param name="formatData">The field tree that holds formatted information.</param>
        /// <param name="context">Properties defining the text decoder.</param>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context) {
            bool handled = false;
        
            IdentityMessage identityMessage = message as IdentityMessage;
            if (identityMessage != null) {
                FormatMessage(identityMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
