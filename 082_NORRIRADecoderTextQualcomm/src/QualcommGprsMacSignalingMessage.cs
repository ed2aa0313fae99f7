using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using System.Reflection;


namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// This class defines the formatting methods for the <see cref="NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsMacSignalingMessage"/>.
    /// </summary>
    public static class QualcommGprsMacSignalingMessage
    {
        /// <summary>
        /// This method formats the Qualcomm Gprd Mac Signaling Message.
        /// </summary>
        /// <param name="message">The Qualcomm Gprd Mac Signaling Message.</param>
        /// <param name="formatter">The Format Data.</param>
        /// <param name="context">The Text Decoder Context.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsMacSignalingMessage message, FormatData formatter, TextDecoderContext context)
        {
            // Decode header
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatter, context });
                }

                if (message.QualcommHeader.ChannelType != byte.MaxValue)
                {
                    IeQualCommGprsMacSignalingPreamble.FormatIE(
                       message.QualcommHeader,
                       formatter,
                       context
                       );
                }
            }
        }

        /// <summary>
        /// Qualcomm Gprs Mac Signaling Message
        /// </summary>
        /// <param name="message">Qualcomm Gprs Mac Signaling Message</param>
        /// <param name="formatter">Format Data</param>
        /// <param name="context">Text Decoder Context</param>
        /// <returns>succeeded</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool succeeded = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsMacSignalingMessage specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsMacSignalingMessage;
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
