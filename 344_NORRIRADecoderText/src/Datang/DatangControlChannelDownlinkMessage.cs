namespace NORRIRA.Decoder.Text.Datang
{
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Datang;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Text formatting for the Control Channel Downlink message
    /// </summary>
    [MessageAttribute(MessageIdentity.DatangControlChannelDownlinkMessage)]
    public static class DatangControlChannelDownlinkMessage
    {
        /// <summary>
        /// Text format the specified message.
        /// </summary>
        /// <param name="message">Message to format into text for user
        /// consumption.</param>
        /// <param name="formatData">FormatData to load formatted text data
        /// into.</param>
        /// <param name="context">TextDecoderContext object to provide context.
        /// </param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Norvelio.NorvelioControlChannelDownlinkMessage message, FormatData formatData, TextDecoderContext context)
        {
            // check for message decoded
            if (message.TryDecodeMessage())
            {
                // look for a static "inner" function
                MethodInfo mi = TextUtility.GetFormatMessageMethod("DatangControlChannelDownlinkPeerMessage", Assembly.GetExecutingAssembly());

                // check for "inner" function found
                if (mi != null)
                {
                    // call "inner" function
                    mi.Invoke(null, new object[]{message, formatData, context});
                }

                // dump full header
                formatData.BeginIE(IeCchDownlinkHeader.GetName(message.Header), IeCchDownlinkHeader.GetValueText(message.Header));
                IeCchDownlinkHeader.FormatIE(message.Header, formatData, context);
                formatData.EndIE();
                formatData.AddField("PeerMessageLength", message.PeerMessageLength);
                formatData.AddField("FreeHeaderSpaceIndicator", message.FreeHeaderSpaceLength);
            }
        }
        /// <summary>Entry method for Format Message functionality</summary>
        /// See also <see cref="FormatMessage(Message, FormatData, TextDecoderContext)"/>
        /// <param name="message">Message to format into text for user consumption.</param>
        /// <param name="formatData">FormatData to load formatted text data into.</param>
        /// <param name="context">TextDecoderContext object to provide context.</param>
        /// <returns>True if formatting was handled in this function; otherwise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            if (message is NORRIRA.Decoder.Messages.Norvelio.NorvelioControlChannelDownlinkMessage)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Norvelio.NorvelioControlChannelDownlinkMessage) message, formatData, context);
                formatted = true;
            }
            return formatted;
        }
        /// <summary>Method to create FormatMessageHandler</summary>
        /// <returns>FormatMessageHandler representing this message</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
