using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.SharedUtility;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// This class defines the formatting methods for the <see cref="NORRIRA.Decoder.Messages.Qualcomm.QualcommEvdoMessage"/>.
    /// </summary>
    public static class QualcommEvdoMessage
    {
        /// <summary>
        /// This method formats the Qualcomm EVDO Message.
        /// </summary>
        /// <param name="message">The QualcommEvdoMessage.</param>
        /// <param name="formatter">The Format Data.</param>
        /// <param name="context">The Text Decoder Context.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Qualcomm.QualcommEvdoMessage message, FormatData formatter, TextDecoderContext context)
        {
            // Decode header
            if (message.TryDecodeMessage())
            {
                if (message.OptionalCdmaMtuQualcommLogrecordHeader != null)
                {
                    IeCdmaMtuQualcommLogRecordHeader.FormatIE(message.OptionalCdmaMtuQualcommLogrecordHeader, formatter, context);
                }
                else if (message.OptionalQualcommLogrecordHeader != null)
                {
                    IeQualcommLogrecordHeader.FormatIE(message.OptionalQualcommLogrecordHeader, formatter, context);
                }

                formatter.BeginIE("Signaling channel");

                formatter.AddField("Chan num", message.SignalingChannel.ChanNum);
                formatter.AddField("Band class", "" + message.SignalingChannel.Band + " (" + BandClassTable.Lookup(message.SignalingChannel.Band));
                formatter.AddField("Pilot PN", message.SignalingChannel.PilotPN);

                formatter.EndIE();
            }
        }

        /// <summary>
        /// Qualcomm Evdo Message 
        /// </summary>
        /// <param name="message">Qualcomm Evdo message.</param>
        /// <param name="formatter">Format Data object.</param>
        /// <param name="context">Text Decoder context.</param>
        /// <returns>A boolean whether the messages was decoded or not.</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool succeeded = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommEvdoMessage specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommEvdoMessage;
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
