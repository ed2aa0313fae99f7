namespace NORRIRA.Decoder.Text.L3Eps
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.DataModel;

    /// <summary>
    /// Static functions for formatting EpsLayer3Message.
    /// </summary>
    public static class EpsLayer3Message
    {
        /// <summary>
        /// Take a message and attempt to format it into the requested format.
        /// </summary>
        /// <param name="message">DataModel message to format.</param>
        /// <param name="formatData">Formatter to use to format into text.</param>
        /// <param name="context">IDB decoded into WeakReferences.</param>
        /// <returns>True if message was handled by this decoder; otherwise False.</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handledMessage = false;

            Messages.L3Eps.EpsLayer3Message typedMessage = message as Messages.L3Eps.EpsLayer3Message;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                handledMessage = true;
            }

            return handledMessage;
        }

        /// <summary>
        /// Take a message and attempt to format it into the requested format.
        /// </summary>
        /// <param name="message">EpsLayer3Message to format.</param>
        /// <param name="formatData">Formatter to use to format into text.</param>
        /// <param name="context">IDB decoded into WeakReferences.</param>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Message could be more generic type, but signature must be this way")]
        public static void FormatMessage(this Messages.L3Eps.EpsLayer3Message message, FormatData formatData, TextDecoderContext context)
        {
            // First, make sure we are allowed to decode message
            if (!message.TryDecodeMessage())
            {
                // Not allowed to decode message, return empty
                return;
            }

            // Find a decoder for the encapsulating header message
            if (message.Context.HeaderMessage != null)
            {
                Type messageType = message.Context.HeaderMessage.GetType();
                MethodInfo messageFormatter = TextUtility.RecursiveGetFormatMessageMethod(messageType);
                if (messageFormatter != null)
                {
                    FormatData trialData = new PlainFormatData();
                    trialData.BeginIE("Incomplete decode");
                    int length = trialData.FormattedMessage.Length;

                    messageFormatter.Invoke(null, new object[] { message.Context.HeaderMessage, trialData, context });

                    // If the header decoder produced any output, decode it into the real formatter
                    if (trialData.FormattedMessage.Length > length)
                    {
                        formatData.BeginIE("Incomplete decode");

                        messageFormatter.Invoke(null, new object[] { message.Context.HeaderMessage, formatData, context });

                        formatData.EndIE();
                    }
                }
            }
        }
    }
}
