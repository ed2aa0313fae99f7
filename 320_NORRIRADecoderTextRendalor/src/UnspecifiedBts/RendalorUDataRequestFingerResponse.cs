/*
 * Turns a decoded finger data response into formatted text. It first runs the shared
 * "FormatMessageKeyB" method, found by reflection. It then writes "No." and the channel count,
 * then an optional channel list in which each channel nests a Fingers array, and finally the
 * measured finger count. Begin and End calls on the formatter must stay paired for the nesting to
 * come out right. The Boolean overload filters by type, and CreateFormatMessageHandler wraps
 * FormatMessage as a delegate.
 */
namespace NORRIRA.Decoder.Text.Rendalor.UnspecifiedBts {
    using NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using System.Reflection;
    using NORRIRA.DataModel;
    using System;

    [Message(MessageIdentity.RendalorUDataRequestFingerResponse)]
    public static class RendalorUDataRequestFingerResponse {
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts.RendalorUDataRequestFingerResponse message, FormatData formatter, TextDecoderContext context) {
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessageKeyB", Assembly.GetExecutingAssembly());
            if ((formatMessageMethod != null)) {
                formatMessageMethod.Invoke(null, new Object[] {
                            message,
                            formatter,
                            context});
            }
            // "No." and the channel count are written before the list, and they appear even when
            // the list is left out.
            formatter.AddField("No.",message.No);
            formatter.AddField("Number of measured channels",message.NumberOfMeasuredChannels);
            // When the count is zero or less, the whole "Measured Channel List" block is skipped.
            // Otherwise the loop walks MeasuredChannelList itself, so the item count follows the
            // list rather than this number.
            if ((message.NumberOfMeasuredChannels > 0)) {
                formatter.BeginArray("Measured Channel List","");
                foreach (NORRIRA.Decoder.Messages.Rendalor.FingerMeasurementData measuredChannelListItem in message.MeasuredChannelList) {
                    formatter.BeginArrayItem("");
                    formatter.AddField("Scrambling Code",measuredChannelListItem.ScramblingCode);
                    formatter.AddField("Primary Secondary Code",measuredChannelListItem.PrimarySecondaryCode);
                    formatter.AddField("Slot Format",measuredChannelListItem.SlotFormat);
                    formatter.AddField("Code Number",measuredChannelListItem.CodeNumber);
                    formatter.AddField("RSSI Instant Value",measuredChannelListItem.RssiInstantValue);
                    // The Fingers array is opened for every channel, so a channel without fingers
                    // still yields an empty array.
                    formatter.BeginArray("Fingers","");
                    foreach (NORRIRA.Decoder.Messages.Rendalor.FingerData fingersItem in measuredChannelListItem.Fingers) {
                        formatter.BeginArrayItem("");
                        formatter.AddField("Finger Delay Quantity",fingersItem.FingerDelayQuantity);
                        formatter.AddField("Finger RSCP",fingersItem.FingerRscp);
                        formatter.EndArrayItem();
                    }
                    formatter.EndArray();
                    // EndArrayItem closes the channel item only after its Fingers array is closed.
                    // For example, one channel with 2 fingers gives one item holding five fields
                    // and a Fingers array of 2 entries.
                    formatter.EndArrayItem();
                }
                formatter.EndArray();
            }
            // This field is written after the list is closed, so in the output it follows the
            // channel list instead of sitting with the other counts.
            formatter.AddField("Number of measured fingers",message.NumberOfMeasuredFingers);
        }

        public static Boolean FormatMessage(Message message, FormatData formatter, TextDecoderContext context) {
            Boolean isDone = false;
            NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts.RendalorUDataRequestFingerResponse theMessage = (message as NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts.RendalorUDataRequestFingerResponse);
            if ((theMessage != null)) {
                FormatMessage(theMessage, formatter, context);
                isDone = true;
            }
            return isDone;
        }

        public static FormatMessageHandler CreateFormatMessageHandler() {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
