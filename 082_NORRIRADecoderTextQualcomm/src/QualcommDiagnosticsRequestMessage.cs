using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// This class defines the formatting methods for the <see cref="NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsRequestMessage"/>.
    /// </summary>
    public static class QualcommDiagnosticsRequestMessage
    {
        /// <summary>
        /// This method formats the Qualcomm Diagnostics Request Message.
        /// </summary>
        /// <param name="message">The Qualcomm Diagnostics Request Message.</param>
        /// <param name="formatter">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        private static void FormatMessage(this NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsRequestMessage message, FormatData formatter, TextDecoderContext context)
        {
            // Decode header
            if (message.TryDecodeMessage())
            {
                formatter.AddField("Command code", string.Format(System.Globalization.CultureInfo.CurrentCulture, "0x{0:x02}", message.CommandCode));
            }
        }

        /// <summary>
        /// Qualcomm Diagnostics Request Message
        /// </summary>
        /// <param name="message">Qualcomm Diagnostics Request Message</param>
        /// <param name="formatter">Format data</param>
        /// <param name="context">Text Decoder Context</param>
        /// <returns>succeeded</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool succeeded = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsRequestMessage specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsRequestMessage;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatter, context);
                succeeded = true;
            }
            return succeeded;
        }

        /// <summary>
        /// Method which Creates and assings delegate <see cref="FormatMessageHandler"/>to FormatMessage method. 
        /// </summary>
        /// <returns>Format message handler.</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
