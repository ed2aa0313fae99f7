namespace NORRIRA.Decoder.Text.OnDeviceAbm {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.OnDeviceAbm.Tables;
    using NORRIRA.DataModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("ABM Uplink Report")]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)35091)]
    public static class OnDeviceAbmUplinkReport {
        
        // Format the associated message.
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmUplinkReport message,NORRIRA.Decoder.Framework.Text.FormatData formatData,NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            if(message.TryDecodeMessage()) {
                // Format any payload
                System.Reflection.MethodInfo formatPayloadMethod = TextUtility.GetFormatMessageMethod("FormatPayload", System.Reflection.Assembly.GetExecutingAssembly());
                if((formatPayloadMethod != null)) {
                    formatPayloadMethod.Invoke(null, new object[] {
                        message,
                        formatData,
                        context});
                }
                string ueTimestampDisplay = string.Empty;
                if ((message.UeTimestamp == 4294967295)) {
                    ueTimestampDisplay = EmptyString.GetValueText();
                }
                else {
                    ueTimestampDisplay = string.Format("{0}", (message.UeTimestamp));
                }
                formatData.AddField("UE Timestamp", ueTimestampDisplay);
                formatData.AddField("Target Server ID", (message.TargetServerId));
                string bandwidthDisplay = string.Empty;
                if ((message.Bandwidth == 4294967295)) {
                    bandwidthDisplay = EmptyString.GetValueText();
                }
                else {
                    bandwidthDisplay = string.Format("{0} kbps", (message.Bandwidth));
                }
                formatData.AddField("Bandwidth", bandwidthDisplay);
                string numberOfSentPacketsDisplay = string.Empty;
                if ((message.NumberOfSentPackets == 4294967295)) {
                    numberOfSentPacketsDisplay = EmptyString.GetValueText();
                }
                else {
                    numberOfSentPacketsDisplay = string.Format("{0}", (message.NumberOfSentPackets));
                }
                formatData.AddField("Number of Sent Packets", numberOfSentPacketsDisplay);
                string numberOfLostPacketsDisplay = string.Empty;
                if ((message.NumberOfLostPackets == 4294967295)) {
                    numberOfLostPacketsDisplay = EmptyString.GetValueText();
                }
                else {
                    numberOfLostPacketsDisplay = string.Format("{0}", (message.NumberOfLostPackets));
                }
                formatData.AddField("Number of Lost Packets", numberOfLostPacketsDisplay);
                string measuredPacketDelayDisplay = string.Empty;
                if ((message.MeasuredPacketDelay == 4294967295)) {
                    measuredPacketDelayDisplay = EmptyString.GetValueText();
                }
                else {
                    measuredPacketDelayDisplay = string.Format("{0}", (message.MeasuredPacketDelay));
                }
                formatData.AddField("Measured Packet Delay", measuredPacketDelayDisplay);
                string oneWayDelayDisplay = string.Empty;
                if ((message.OneWayDelay == 4294967295)) {
                    oneWayDelayDisplay = EmptyString.GetValueText();
                }
                else {
                    oneWayDelayDisplay = string.Format("{0}", (message.OneWayDelay));
                }
                formatData.AddField("One Way Delay", oneWayDelayDisplay);
                if ((message.OptionalExtension1 != null)) {
                    string oneWayDelayJitterDisplay = string.Empty;
                    if ((message.OptionalExtension1.OneWayDelayJitter == int.MinValue)) {
                        oneWayDelayJitterDisplay = EmptyString.GetValueText();
                    }
                    else {
                        oneWayDelayJitterDisplay = string.Format("{0}", (message.OptionalExtension1.OneWayDelayJitter));
                    }
                    formatData.AddField("One Way Delay Jitter", oneWayDelayJitterDisplay);
                    string usedBandwidthDisplay = string.Empty;
                    if ((message.OptionalExtension1.UsedBandwidth == 4294967295)) {
                        usedBandwidthDisplay = EmptyString.GetValueText();
                    }
                    else {
                        usedBandwidthDisplay = string.Format("{0} kbps", (message.OptionalExtension1.UsedBandwidth));
                    }
                    formatData.AddField("Used Bandwidth", usedBandwidthDisplay);
                    string uncompensatedOneWayDelayDisplay = string.Empty;
                    if ((message.OptionalExtension1.UncompensatedOneWayDelay == long.MinValue)) {
                        uncompensatedOneWayDelayDisplay = EmptyString.GetValueText();
                    }
                    else {
                        uncompensatedOneWayDelayDisplay = string.Format("{0}", (message.OptionalExtension1.UncompensatedOneWayDelay));
                    }
                    formatData.AddField("Uncompensated One Way Delay", uncompensatedOneWayDelayDisplay);
                    if ((message.OptionalExtension1.OptionalExtension2 != null)) {
                        formatData.BeginIE(IeShowRemainingBits.GetName(message.OptionalExtension1.OptionalExtension2.UnhandledPayload), IeShowRemainingBits.GetValueText(message.OptionalExtension1.OptionalExtension2.UnhandledPayload));
                        IeShowRemainingBits.FormatIE(message.OptionalExtension1.OptionalExtension2.UnhandledPayload, formatData, context);
                        formatData.EndIE();
                    }
                }
            }
        }
        
        public static bool FormatMessage(Message message,FormatData formatData,TextDecoderContext context) {
            bool formatted = false;
            NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmUplinkReport onDeviceAbmUplinkReport = (message as NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmUplinkReport);
            if ((onDeviceAbmUplinkReport != null)) {
                OnDeviceAbmUplinkReport.FormatMessage(onDeviceAbmUplinkReport, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
