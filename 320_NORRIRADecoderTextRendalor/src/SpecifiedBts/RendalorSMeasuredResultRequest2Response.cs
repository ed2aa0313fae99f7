/*
 * Turns a decoded measured result response into fields on a FormatData writer: a channel count,
 * two antenna values, then one flat array item per measured channel. Each channel item holds its
 * frequency and code fields, plus three groups of readings, each group made of a Specified flag
 * and maximum, minimum and average values. The Message-typed FormatMessage casts its input and
 * passes a match to the typed extension overload. That overload first runs the method that
 * TextUtility.GetFormatMessageMethod resolves. CreateFormatMessageHandler packages FormatMessage
 * as a FormatMessageHandler delegate.
 */
namespace NORRIRA.Decoder.Text.Rendalor.SpecifiedBts
{
    using System.Reflection;
    using System.Workflow.ComponentModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Rendalor;
    using NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.Rendalor;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.RendalorSMeasuredResultRequest2Response)]
    public static class RendalorSMeasuredResultRequest2Response
    {
        /// <summary>
        /// Unlike the finger responses, each channel item here contains only scalar fields, so
        /// there is a single level of array nesting to keep balanced.
        /// </summary>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSMeasuredResultRequest2Response message, FormatData formatter, TextDecoderContext context)
        {
            // The method is looked up by name on every call and, when it exists, runs with the
            // same three arguments before the header fields are written.
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
            if (formatMessageMethod != null)
            {
                formatMessageMethod.Invoke(null, new object[] { message, formatter, context });
            }
            formatter.AddField("NumberOfMeasuredChannels", message.NumberOfMeasuredChannels);
            formatter.AddField("NoAntenna1", message.NoAntenna1);
            formatter.AddField("NoAntenna2", message.NoAntenna2);
            // With zero channels, the MeasuredChannelList_ array is left out entirely; with a
            // positive count, the loop writes every entry of MeasuredChannelList, not just the
            // counted ones.
            if (message.NumberOfMeasuredChannels > 0)
            {
                formatter.BeginArray("MeasuredChannelList_", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Rendalor.MeasuredChannel2 channel in message.MeasuredChannelList)
                {
                    formatter.BeginArrayItem(string.Empty);
                    formatter.AddField("FrequencyNumber", channel.FrequencyNumber);
                    formatter.AddField("ScramblingCode", channel.ScramblingCode);
                    formatter.AddField("PrimarySecondaryCode", channel.PrimarySecondaryCode);
                    formatter.AddField("SlotFormat", channel.SlotFormat);
                    formatter.AddField("CodeNumber", channel.CodeNumber);
                    // The Specified flag is written as a field of its own, and the maximum,
                    // minimum and average that follow are always written whatever the flag holds;
                    // the same holds for the EcNo and Sir groups.
                    formatter.AddField("RscpSpecified", channel.RscpSpecified);
                    formatter.AddField("RscpMaximum", channel.RscpMaximum);
                    formatter.AddField("RscpMinimum", channel.RscpMinimum);
                    formatter.AddField("RscpAverage", channel.RscpAverage);
                    formatter.AddField("EcNoSpecified", channel.EcNoSpecified);
                    formatter.AddField("EcNoMaximum", channel.EcNoMaximum);
                    formatter.AddField("EcNoMinimum", channel.EcNoMinimum);
                    formatter.AddField("EcNoAverage", channel.EcNoAverage);
                    formatter.AddField("SirSpecified", channel.SirSpecified);
                    formatter.AddField("SirMaximum", channel.SirMaximum);
                    formatter.AddField("SirMinimum", channel.SirMinimum);
                    formatter.AddField("SirAverage", channel.SirAverage);
                    // Each channel item is closed here, before the next entry opens its own item.
                    formatter.EndArrayItem();
                }
                formatter.EndArray();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool flag = false;
            // A null message or any other message type gives null, and the method returns false
            // without touching the formatter.
            NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSMeasuredResultRequest2Response response = message as NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts.RendalorSMeasuredResultRequest2Response;
            if (response != null)
            {
                // The typed static type of response makes this call resolve to the extension
                // overload rather than recurse into this one.
                FormatMessage(response, formatter, context);
                flag = true;
            }
            return flag;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(RendalorSMeasuredResultRequest2Response.FormatMessage);
        }
    }
}
