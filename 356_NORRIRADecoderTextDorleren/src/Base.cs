namespace NORRIRA.Decoder.Text.Dorleren
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Implements a method returning non static (object based) message. It returns two values, the information structure that
    /// contains methods to make log entry, and the handler routine method.
    /// </summary>
    [Message(MessageIdentity.Dorleren_Base)]
    public static class Base
    {
        /// <summary>
        /// Formats base information to log file.
        /// </summary>
        /// <param name="message"> Message contains actual information. </param>
        /// <param name="formatter"> Information for format string. </param>
        /// <param name="context"> Context for decoded messages. </param>
        /// <returns> Does formatting succeeded or not. </returns>
        public static bool FormatMessage(
            NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool formatted = false;
            var @base = message as NORRIRA.Decoder.Messages.Dorleren.Base;
            if (null != @base)
            {
                FormatMessage(@base, formatter, context);
                formatted = true;
            }

            return formatted;
        }

        /// <summary>
        /// Gets the factory method for formatting logging to log file.
        /// </summary>
        /// <returns> Reference to factory method of this module. </returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }

        /// <summary>
        /// Does the nitty gritty of formatting the message using all the well-known information as basis.
        /// </summary>
        /// <param name="message"> Message identity and type of packet. </param>
        /// <param name="formatter"> Log file format delivery information. </param>
        /// <param name="context"> If more than one packet type serves this packet decoding the real decoder. </param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        private static void FormatMessage(
            this NORRIRA.Decoder.Messages.Dorleren.Base message, FormatData formatter, TextDecoderContext context)
        {
        }
    }
}
