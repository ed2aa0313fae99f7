/*
 * Turns a decoded finger 2 data response into formatted text. It first runs the shared
 * "FormatMessageKeyB" method, found by reflection. It then writes four header fields, and after
 * them a nested structure in which each measured channel carries its own array of fingers. The
 * formatter is driven as a stream of paired Begin/End calls, so the order of those calls decides
 * the nesting in the output. The Boolean overload filters by message type, and
 * CreateFormatMessageHandler wraps FormatMessage as a delegate.
 */
namespace NORRIRA.Decoder.Text.Rendalor.UnspecifiedBts {
    using NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using System.Reflection;
    using NORRIRA.DataModel;
    using System;

    [Message(MessageIdentity.RendalorUDataRequestFinger2Response)]
    public static class RendalorUDataRequestFinger2Response {
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts.RendalorUDataRequestFinger2Response message, FormatData formatter, TextDecoderContext context) {
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessageKeyB", Assembly.GetExecutingAssembly());
            if ((formatMessageMethod != null)) {
                formatMessageMethod.Invoke(null, new Object[] {
                            message,
                            formatter,
                            context});
            }
            // These four fields are always written, whatever the count values, and they come
            // before the channel list.
            formatter.AddField("Number of measured channels",message.NumberOfMeasuredChannels);
            formatter.AddField("Number of measured fingers",message.NumberOfMeasuredFingers);
            formatter.AddField("No. Frequency 1",message.NoFrequency1);
            formatter.AddField("No. Frequency 2",message.NoFrequency2);
            // The count only decides whether the list block is written. A count of zero or less
            // writes no "Measured Channel List" block at all, not even an empty one. When the
            // block is written, the loop walks MeasuredChannelList itself, so the number of items
            // matches the list entries rather than the count.
            if ((message.NumberOfMeasuredChannels > 0)) {
                formatter.BeginArray("Measured Channel List","");
                foreach (NORRIRA.Decoder.Messages.Rendalor.FingerMeasurementData2 measuredChannelListItem in message.MeasuredChannelList) {
                    formatter.BeginArrayItem("");
                    // Frequency Number is the first field of each channel item, ahead of the
                    // fields that describe its codes.
                    formatter.AddField("Frequency Number",measuredChannelListItem.FrequencyNumber);
                    formatter.AddField("Scrambling Code",measuredChannelListItem.ScramblingCode);
                    formatter.AddField("Primary Secondary Code",measuredChannelListItem.PrimarySecondaryCode);
                    formatter.AddField("Slot Format",measuredChannelListItem.SlotFormat);
                    formatter.AddField("Code Number",measuredChannelListItem.CodeNumber);
                    formatter.AddField("RSSI Instant Value",measuredChannelListItem.RssiInstantValue);
                    // A Fingers array is opened for every channel, so a channel with no fingers
                    // still produces an empty Fingers block.
                    formatter.BeginArray("Fingers","");
                    foreach (NORRIRA.Decoder.Messages.Rendalor.FingerData fingersItem in measuredChannelListItem.Fingers) {
                        formatter.BeginArrayItem("");
                        formatter.AddField("Finger Delay Quantity",fingersItem.FingerDelayQuantity);
                        formatter.AddField("Finger RSCP",fingersItem.FingerRscp);
                        formatter.EndArrayItem();
                    }
                    formatter.EndArray();
                    // Every Begin call needs a matching End call in reverse order. For example,
                    // two channels with 3 and 0 fingers give one outer array of 2 items. The first
                    // item holds a Fingers array of 3 entries, each with two fields. The second
                    // item holds an empty Fingers array.
                    formatter.EndArrayItem();
                }
                formatter.EndArray();
            }
        }

        public static Boolean FormatMessage(Message message, FormatData formatter, TextDecoderContext context) {
            Boolean isDone = false;
            NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts.RendalorUDataRequestFinger2Response theMessage = (message as NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts.RendalorUDataRequestFinger2Response);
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
