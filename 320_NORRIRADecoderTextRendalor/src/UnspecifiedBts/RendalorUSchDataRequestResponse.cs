/*
 * Writes a channel measurement response message as text. Its typed formatter first runs a method
 * that TextUtility finds for this assembly, then adds the channel count and number fields, then,
 * when the count is positive, an array with one item of nine fields per listed channel. The
 * untyped overload casts a general message and reports whether it matched, and
 * CreateFormatMessageHandler wraps a FormatMessage overload as a handler.
 */
namespace NORRIRA.Decoder.Text.Rendalor.UnspecifiedBts
{
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using Messages = NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts;

    /// <summary>
    /// Represents the text decoder for Unspecified message.
    /// </summary>
    [Message(IdentityRepository.MessageIdentity.RendalorUSchDataRequestResponseMessage)]
    public static class RendalorUSchDataRequestResponse
    {
        /// <summary>
        /// Format the RendalorUSchDataRequestResponse
        /// </summary>
        /// <param name="message">RendalorUSchDataRequestResponse object.</param>
        /// <param name="formatter">Format object.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatMessage(this Messages.RendalorUSchDataRequestResponse message, FormatData formatter, TextDecoderContext context)
        {
            // The method is looked up again on every call, and when none is found the shared step
            // is skipped without error.
            MethodInfo method = TextUtility.GetFormatMessageMethod(TextUtility.SharedUtility, Assembly.GetExecutingAssembly());
            if (method != null)
            {
                // A null target means the found method is invoked as a static method, with the
                // same three arguments passed through.
                method.Invoke(null, new object[] { message, formatter, context });
            }

            formatter.AddField(TextUtility.CHANNEL_NUMBER, message.NumberOfMeasuredChannels);
            formatter.AddField(TextUtility.NUMBER, message.No);

            // With a count of zero or below, no measurement array is opened. With a count of 2,
            // one array is written and holds an item for each entry in ChannelMeasurementList.
            if (message.NumberOfMeasuredChannels > 0)
            {
                formatter.BeginArray(TextUtility.MEASUREMENT_LIST, string.Empty);

                foreach (var channel in message.ChannelMeasurementList)
                {
                    // Each BeginArrayItem is matched by the EndArrayItem after the nine fields, so
                    // items do not nest.
                    formatter.BeginArrayItem(string.Empty);
                    formatter.AddField(TextUtility.SCRAMBLING_CODE, channel.ScramblingCode);
                    formatter.AddField(TextUtility.PRIMARY_SECONDARY_CODE, channel.PrimarySecondaryCode);
                    formatter.AddField(TextUtility.SLOT_FORMAT, channel.SlotFormat);
                    formatter.AddField(TextUtility.CODE_NUMBER, channel.CodeNumber);
                    formatter.AddField(TextUtility.CPICH_RSCP, channel.CpichRscp);
                    formatter.AddField(TextUtility.PSCH_RSCP, channel.PschRscp);
                    formatter.AddField(TextUtility.PSCH_EC_NO, channel.PschEcNo);
                    formatter.AddField(TextUtility.SSCH_RSCP, channel.SSchRscp);
                    formatter.AddField(TextUtility.SSCH_EC_NO, channel.SSchEcNo);
                    formatter.EndArrayItem();
                }

                formatter.EndArray();
            }
        }

        /// <summary>
        /// Call format method for for specific message
        /// </summary>
        /// <param name="message">Message object</param>
        /// <param name="formatter">FormatData object</param>
        /// <param name="context">TextDecoderContext object</param>
        /// <returns>Boolean flag</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool parsed = false;
            Messages.RendalorUSchDataRequestResponse msg = message as Messages.RendalorUSchDataRequestResponse;

            if (msg != null)
            {
                // Because msg has the specific message type, this call binds to the typed
                // extension overload rather than back to this method.
                FormatMessage(msg, formatter, context);
                parsed = true;
            }

            return parsed;
        }

        /// <summary>
        /// Create format message handler
        /// </summary>
        /// <returns>FormatMessageHandler Object</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // The delegate's signature decides which FormatMessage overload this method group
            // binds to.
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
