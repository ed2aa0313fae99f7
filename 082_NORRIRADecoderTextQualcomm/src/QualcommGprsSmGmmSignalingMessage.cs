using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// This class defines the formatting methods for the <see cref="NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsSmGmmSignalingMessage"/>.
    /// </summary>
    public static class QualcommGprsSmGmmSignalingMessage
    {
        /// <summary>
        /// This method formats the QualcommGprsSmGmmSignalingMessage.
        /// </summary>
        /// <param name="message">The QualcommGprsSmGmmSignalingMessage.</param>
        /// <param name="formatter">The Format Data.</param>
        /// <param name="context">The Text Decoder Context.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsSmGmmSignalingMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatter, context });
                }

                IeQualCommGprsSmGmmOtaSignalingPreamble.FormatIE(
                       message.QualcommHeader,
                       formatter,
                       context
                       );
            }
        }

        /// <summary>
        /// Qualcomm Gprs Message
        /// </summary>
        /// <param name="message">QualcommGprs message.</param>
        /// <param name="formatter">Format Data object.</param>
        /// <param name="context">Text Decoder context.</param>
        /// <returns>A boolean whether the message was decoded.</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool succeeded = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsSmGmmSignalingMessage specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsSmGmmSignalingMessage;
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
