using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Handles printing of class TvpGsmEgprsPrachMessage
    /// </summary>
    public static class TvpGsmEgprsPrachMessage
    {
        /// <summary>Extension method for object TvpGsmEgprsPrachMessage</summary>
        /// <param name="message">Message object</param>
        /// <param name="formatter">FormatData object</param>
        /// <param name="context">Context object</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TvpGsmEgprsPrachMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("GsmEgprs.FormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatter, context });
                }

                formatter.AddField(IeTvpTrainingSequence.GetName(message.TrainingSequence), IeTvpTrainingSequence.GetValueText(message.TrainingSequence));
            }
        }

        /// <summary>Message handler implementation for type TvpGsmEgprsPrachMessage</summary>
        /// <param name="message">Message object</param>
        /// <param name="formatter">FormatData object</param>
        /// <param name="context">Context object</param>
        /// <returns>True if the message was handled</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;

            var dm = message as NORRIRA.Decoder.Messages.BraneNia.TvpGsmEgprsPrachMessage;
            if (dm != null)
            {
                FormatMessage(dm, formatter, context);
                handled = true;
            }

            return handled;
        }

        /// <summary>Returns a NORRIRA.Decoder.Framework.Text.FormatMessageHandler for TvpGsmEgprsPrachMessage</summary>
        /// <returns>A NORRIRA.Decoder.Framework.Text.FormatMessageHandler for TvpGsmEgprsPrachMessage</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
