using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Qualcomm;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// This class defines the formatting methods for the <see cref="NORRIRA.Decoder.Messages.Qualcomm.QualcommLogrecordMessage"/>.
    /// </summary>
    public static class QualcommCdmaLogrecordMessage
    {
        /// <summary>
        /// The format message method for the Qualcomm Cdma Logrecord signaling message.
        /// </summary>
        /// <param name="message">The message that is in need of formatting.</param>
        /// <param name="formatter">The formatter object that the message will be formatted to.</param>
        /// <param name="context">The context of the decoder.</param>
        /// <returns>A boolean whether the message was decoded or not.</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool succeeded = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommLogrecordMessage specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLogrecordMessage;
            if (specificMessage != null)
            {
                QualcommLogrecordMessage.FormatMessage(specificMessage, formatter, context);
                succeeded = true;
            }

            return succeeded;
        }

        /// <summary>
        /// This method gets the additional info text to be shown for the selected message in the UI
        /// </summary>
        /// <param name="message">The selected message form the UI.</param>
        /// <returns>Formatted data to be shown in the additional info box</returns>
        public static string GetAdditionalInfoText(Message message)
        {
            string additionalInfo = string.Empty;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLogrecordMessage specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLogrecordMessage;
            if (specificMessage != null)
            {
                additionalInfo = QualcommLogrecordMessage.GetAdditionalInfoText(specificMessage);
            }

            return additionalInfo;
        }

        /// <summary>
        /// Creates a format message handler.
        /// </summary>
        /// <returns>Method for formatting messages.</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
