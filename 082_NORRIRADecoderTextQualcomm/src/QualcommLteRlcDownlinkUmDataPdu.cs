using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Log text decoder functionality for the RLC DL UM data PDU message
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommLteRlcDownlinkUmDataPdu)]
    [System.ComponentModel.DisplayName("RLC DL UM data PDU")]
    public static class QualcommLteRlcDownlinkUmDataPdu
    {
        /// <summary>
        /// Format the message
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">An object where the formatted data should be stored.</param>
        /// <param name="context">Context information for the text decoding.</param>
        private static void FormatMessage(Messages.Qualcomm.QualcommLteRlcDownlinkUmDataPdu message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMethod = TextUtility.GetFormatMessageMethod("FormatMessageExtended", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                IeLteRlcLogPacketStructure.FormatIE(message.Contents, formatData, context);
            }
        }

        /// <summary>
        /// Format the message
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">An object where the formatted data should be stored.</param>
        /// <param name="context">Context information for the text decoding.</param>
        /// <returns>True if the formatter formatted the specified data, false otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            Messages.Qualcomm.QualcommLteRlcDownlinkUmDataPdu typedMessage = message as Messages.Qualcomm.QualcommLteRlcDownlinkUmDataPdu;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
