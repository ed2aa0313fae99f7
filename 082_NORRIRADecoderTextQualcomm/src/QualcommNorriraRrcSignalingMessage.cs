using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.SharedUtility;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// This class defines the formatting methods for the <see cref="NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraRrcSignalingMessage"/>.
    /// </summary>
    public static class QualcommNorriraRrcSignalingMessage
    {
        /// <summary>
        /// This method formats the Qualcomm NORRIRA RRC Signaling Message.
        /// </summary>
        /// <param name="message">The Qualcomm NORRIRA RRC Signaling Message.</param>
        /// <param name="formatter">The Format Data.</param>
        /// <param name="context">The Text Decoder Context.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraRrcSignalingMessage message, FormatData formatter, TextDecoderContext context)
        {
            // Decode header
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatter, context });
                }

                IeQualcommNorriraRrcSignalingPreamble.FormatIE(message.QualcommHeader, formatter, context);
            }
        }

        /// <summary>
        /// Qualcomm Norrira Rrc Signaling Message
        /// </summary>
        /// <param name="message">Qualcomm Norrira Rrc Signaling Message</param>
        /// <param name="formatter">Format data</param>
        /// <param name="context">Text Decoder Context</param>
        /// <returns>succeeded</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool succeeded = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraRrcSignalingMessage specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraRrcSignalingMessage;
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
