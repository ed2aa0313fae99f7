/*
 * Formats a decoded LTE signal scan request as text fields. The public FormatMessage accepts only
 * this request type and forwards it to the private overload. That overload decodes it, calls a
 * reflectively found formatter for the EventTypeKey, and adds the request settings. These are scan
 * type, top number, sort type, SIB messages, the measurement values, frame structure with its
 * uplink-downlink and special subframe configurations, four-antenna measurement and measure
 * bandwidth. The full-band and cell request lists are formatted last, each by its own FormatIE.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Garterio;
using NORRIRA.Equipment.Frames.Garterio.Enums;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Garterio
{
    [MessageAttribute(MessageIdentity.GarterioSignalScanRequest)]
    [DisplayName("Signal Scan Request")]
    public static class SignalScanRequestMessage
    {
        
        /// <summary>
        /// A true result reports only a type match, and formatData stays unchanged if decoding
        /// fails. A null message or another type returns false.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage signalScanRequestMessage = message as global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage;
            if (signalScanRequestMessage != null)
            {
                FormatMessage(signalScanRequestMessage, formatData, context);
                return true;
            }

            return false;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage message, FormatData formatData, TextDecoderContext context)
        {
            // TryDecodeMessage gates all output, so a request that cannot be decoded adds no
            // fields at all.
            if (message.TryDecodeMessage())
            {
                // GetFormatMessageMethod searches only this assembly. A null result skips the
                // call, and the settings below are still written.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage.EventTypeKey, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    // The target is null, so the found method must be static and accept message,
                    // formatData and context in this order. Whatever it writes comes before the
                    // request settings.
                    formatMessageMethod.Invoke(null, new object[3] { message, formatData, context });
                }

				// Scan type and sort type are turned into text by their Extends helpers'
				// StringValue. Top number and SIB messages are added as raw property values.
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage.ScanTypeKey,ExtendsLteSignalScanType.StringValue(message.ScanType));
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage.TopNumberKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage)message).TopNumber);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage.SortTypeKey,ExtendsLtePilotScanSortType.StringValue(message.SortType));
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage.SIBMessagesKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage)message).SIBMessages);

				// The measurement values are added in this fixed sequence. Unlike the data
				// response formatter, frame structure and measure bandwidth come after the
				// measurements here rather than before them.
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage.PSSMeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage)message).PSSMeasurement);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage.SSSMeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage)message).SSSMeasurement);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage.RS0MeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage)message).RS0Measurement);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage.RS1MeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage)message).RS1Measurement);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage.TimeslotMeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage)message).TimeslotMeasurement);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage.BCHMeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage)message).BCHMeasurement);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage.CoChannelDetectionMeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage)message).CoChannelDetectionMeasurement);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage.MultiPathMeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage)message).MultiPathMeasurement);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage.RBMeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage)message).RBMeasurement);
				// Frame structure is followed by the uplink-downlink and special subframe
				// configurations, both added as raw values.
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage.FrameStructureTypeKey,ExtendsLteFrameStructureType.StringValue(message.FrameStructureType));
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage.UpLinkDownlinkConfigurationKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage)message).UpLinkDownlinkConfiguration);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage.SpecialSubframeConfigurationKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage)message).SpecialSubframeConfiguration);
                formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage.FourAntennaMeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage)message).FourAntennaMeasurement);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanRequestMessage.MeasureBandwidthKey,ExtendsLteScanMeasureBandwidth.StringValue(message.MeasureBandwidth));
				// The full-band list is written before the cell list, and neither receives
				// context.
				SignalFullBandRequestDataList.FormatIE(message.FullBandRequestDataList, formatData);
                SignalCellRequestDataList.FormatIE(message.CellRequestDataList, formatData);
            }
        }
    }
}
