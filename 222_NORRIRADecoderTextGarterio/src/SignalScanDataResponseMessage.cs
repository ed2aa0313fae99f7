/*
 * Formats a decoded LTE signal scan data response as text fields. The public FormatMessage filters
 * by runtime type. The private overload decodes the message and runs a reflected formatter chosen
 * by EventTypeKey. It then adds frame structure and measure bandwidth as enum strings, the
 * measurement values and SIB messages as raw values, and the response data list last, in the order
 * of the AddField calls.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Garterio;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Frames.Garterio.Enums;

namespace NORRIRA.Decoder.Text.Garterio
{
    [MessageAttribute(MessageIdentity.GarterioSignalScanDataResponse)]
    [DisplayName("Signal Scan Data Response")]
    public static class SignalScanDataResponseMessage
    {
        
        /// <summary>
        /// Answers true for any message of this response type, so the caller treats it as handled
        /// even when decoding fails and no fields appear. A null message or another type gives
        /// false.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage signalScanDataResponseMessage = message as global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage;
            if (signalScanDataResponseMessage != null)
            {
                FormatMessage(signalScanDataResponseMessage, formatData, context);
                return true;
            }

            return false;
        }

        /// <summary>
        /// context is passed on to the reflected formatter below but is not read here.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode skips every step below, including the reflected formatter.
            if (message.TryDecodeMessage())
            {
                // The lookup key is this message type's EventTypeKey, and the search covers only
                // the executing assembly, so a formatter in another assembly is not found.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage.EventTypeKey, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    // Invoked with a null target, so only a static method fits. Its arguments are
                    // message, formatData and context in that order, and whatever it writes comes
                    // before the fields added below.
                    formatMessageMethod.Invoke(null, new object[3] { message, formatData, context });
                }

				// These two fields go through their Extends helpers' StringValue, which turns the
				// enum values into text. The measurement fields that follow pass the property
				// values as they are.
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage.FrameStructureTypeKey, ExtendsLteFrameStructureType.StringValue(message.FrameStructureType));
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage.MeasureBandwidthKey, ExtendsLteScanMeasureBandwidth.StringValue(message.MeasureBandwidth));
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage.PSSMeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage)message).PSSMeasurement);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage.SSSMeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage)message).SSSMeasurement);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage.RS0MeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage)message).RS0Measurement);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage.RS1MeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage)message).RS1Measurement);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage.TimeslotMeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage)message).TimeslotMeasurement);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage.BCHMeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage)message).BCHMeasurement);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage.CoChannelDetectionMeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage)message).CoChannelDetectionMeasurement);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage.MultiPathMeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage)message).MultiPathMeasurement);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage.RBMeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage)message).RBMeasurement);
				formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage.SIBMessagesKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage)message).SIBMessages);
                formatData.AddField(global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage.FourAntennaMeasurementKey, ((global::NORRIRA.Decoder.Messages.Garterio.SignalScanDataResponseMessage)message).FourAntennaMeasurement);
                // The scan response list is written after all the scalar fields by its own
                // FormatIE, which receives formatData but not context.
                LteScanResponseDataList.FormatIE(message.ScanResponseDataList, formatData);
            }
        }
    }
}
