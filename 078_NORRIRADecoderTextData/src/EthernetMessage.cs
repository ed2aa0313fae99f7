using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Contains methods for the EthernetMessage.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.Message(IdentityRepository.MessageIdentity.EthernetMessage)]
    [System.ComponentModel.DisplayName("Ethernet Message")]
    public static class EthernetMessage
    {
        #region Message Text Decoding

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The text message context.</param>
        public static void FormatMessage(this Messages.Data.EthernetMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
                return;

            var method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (method != null)
                method.Invoke(null, new object[] { message, formatter, context });

            if (message.EthernetHeader != null)
            {
                formatter.BeginIE("Ethernet Header");
                IeEthernetHeader.FormatIE(message.EthernetHeader, formatter, context);
                formatter.EndIE();
            }

            if (message.WifiHeader != null)
            {
                formatter.BeginIE("WiFi Header");
                IeWifiHeader.FormatIE(message.WifiHeader, formatter, context);
                formatter.EndIE();
            }
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        /// <returns>True if the message has been formatted, false if not.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            var result = false;

            var IPPacketMessage = message as Messages.Data.EthernetMessage;

            if (IPPacketMessage != null)
            {
                FormatMessage(IPPacketMessage, formatter, context);

                result = true;
            }

            return result;
        }
        #endregion

        #region Other Methods

        /// <summary>
        /// Creates the format message handler.
        /// </summary>
        /// <returns>A FormatMessageHandler.</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
        #endregion
    }
}
