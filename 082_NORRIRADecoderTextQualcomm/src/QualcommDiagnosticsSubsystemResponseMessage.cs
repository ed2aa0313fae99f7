using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// This class defines the formatting methods for the <see cref="NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsSubsystemResponseMessage"/>.
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommDiagnosticsSubsystemResponseMessage)]
    public static class QualcommDiagnosticsSubsystemResponseMessage
    {
        /// <summary>
        /// This method formats the Qualcomm Diagnostics Subsystem Response Message.
        /// </summary>
        /// <param name="message">The Qualcomm Diagnostics Subsystem Response Message.</param>
        /// <param name="formatter">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsSubsystemResponseMessage message, FormatData formatter, TextDecoderContext context)
        {
            // Decode header
            if (message.TryDecodeMessage())
            {
                int? commandCode = message.OptionalCommandCode;
                if (commandCode != null)
                {
                    formatter.AddField("Command code", message.OptionalCommandCode);
                }
                formatter.AddField("Subsystem", message.Subsystem);
                formatter.AddField("Subsystem command code", message.SubsystemCommandCode);
            }
        }

        /// <summary>
        /// Qualcomm Diagnostics Subsystem Response Message
        /// </summary>
        /// <param name="message">Qualcomm Diagnostics Subsystem Response Message</param>
        /// <param name="formatter">Format data</param>
        /// <param name="context">Text Decoder Context</param>
        /// <returns>succeded</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool succeeded = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsSubsystemResponseMessage specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsSubsystemResponseMessage;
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
