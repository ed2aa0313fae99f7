namespace NORRIRA.Decoder.Text.Pctel
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    /// <summary>Provides a formatter for RssiChannelRequestMessage.</summary>
    [Message(MessageIdentity.RssiChannelRequestMessage),
        DisplayName("RSSI Channel Scan Request"),
        Obfuscation(Feature = "renaming", Exclude = true)]
    public static class RssiChannelRequestMessage
    {
        /// <summary>Processes the <paramref name="message"/> with the specified <paramref name="formatData"/> and <paramref name="context"/>.</summary>
        /// <param name="message">The message object to format.</param>
        /// <param name="formatData">The format data to process the message.</param>
        /// <param name="context">The context for this decoder.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.RssiChannelRequestMessage message, FormatData formatData, TextDecoderContext context)
        {
            // Nothing is written when decoding fails, yet the public overload still returns true
            // for the matching type.
            if (message.TryDecodeMessage())
            {
                // The common request fields come first, through the formatter looked up by its
                // full type name string. If that name no longer resolves, this block is skipped
                // without error.
                var pctelObjectRequestMethodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelObjectRequestMessage", Assembly.GetExecutingAssembly());
                if (pctelObjectRequestMethodInfo != null)
                {
                    pctelObjectRequestMethodInfo.Invoke(null, new object[] { message, formatData, context });
                }

                // The channel list sits between the common block and Use Stack Mode. The order of
                // calls here is the order shown in the view.
                ChannelList.FormatIE(message.Channels, formatData);

                formatData.AddField(
                    "Use Stack Mode", 
                    message.UseStackMode);
            }
        }

        /// <summary>Formats a <see cref="NORRIRA.Decoder.Messages.Pctel.RssiChannelRequestMessage" /> message.</summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The formatting destination.</param>
        /// <param name="context">Gives additional context for the formatting.</param>
        /// <returns>True if able to format; otherwise false.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;

            var typedMessage = message as NORRIRA.Decoder.Messages.Pctel.RssiChannelRequestMessage;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
