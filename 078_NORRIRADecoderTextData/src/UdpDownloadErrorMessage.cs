namespace NORRIRA.Decoder.Text.Data
{
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Static class to contain the format methods for <see cref="UdpDownloadErrorMessage"/>
    /// </summary>
    [Message(MessageIds.UdpDownloadError)]
    public static class UdpDownloadErrorMessage
    {
        //--------------------------------------------------------------------------------------------
        // Extended methods
        //--------------------------------------------------------------------------------------------

        /// <summary>
        /// Formats this <see cref="message"/> object into the <paramref name="formatter"/> buffer.
        /// </summary>
        /// <param name="message">This message object.</param>
        /// <param name="formatter">A <see cref="FormatData"/> buffer.</param>
        /// <param name="context">The Decoder context needed for <paramref name="message"/> formatting.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.UdpDownloadErrorMessage message, FormatData formatter, TextDecoderContext context)
        {
            formatter.AddField("Session Id", message.SessionIdentity);

            DataUtility.FormatDataErrorMessage(message.Error, formatter);
        }

        /// <summary>
        /// Formats a <see cref="UdpDownloadErrorMessage"/> from <paramref name="message"/>.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatter">The buffer to format the decoded <paramref name="message"/> into.</param>
        /// <param name="context">The Decoder context needed for <paramref name="message"/> formatting.</param>
        /// <returns><c>true</c> when <paramref name="message"/> is a <see cref="UdpDownloadErrorMessage"/>; otherwise <c>false</c>.</returns>
        /// <remarks>
        /// This is the same method as in <see cref="FormatMessage"/>. The only difference is that this method
        /// is casting the passed <paramref name="message"/> object to a specific object.
        /// </remarks>
        [System.Reflection.Obfuscation(Feature = "Renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            var result = false;

            var typedMessage = message as Messages.Data.UdpDownloadErrorMessage;
            if (null != typedMessage)
            {
                FormatMessage(typedMessage, formatter, context);
                result = true;
            }

            return result;
        }

        //--------------------------------------------------------------------------------------------
        // Methods
        //--------------------------------------------------------------------------------------------

        /// <summary>
        /// Create the <see cref="FormatMessageHandler"/> function that corresponds to <see cref="FormatMessage(DataModel.Message, FormatData, TextDecoderContext)"/>.
        /// </summary>
        /// <returns>The <see cref="FormatMessageHandler"/> that corresponds to the <see cref="FormatMessage(NORRIRA.DataModel.Message, FormatData, TextDecoderContext)"/> function.</returns>
        [System.Reflection.Obfuscation(Feature = "Renaming", Exclude = true)]
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
