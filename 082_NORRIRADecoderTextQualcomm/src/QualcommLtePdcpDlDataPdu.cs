using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

#pragma warning disable 0219, 1591

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Text-related logic used to format the QualcommLtePdcpDlDataPdu message.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.QUALCOMM_LTE_PDCP_DL_DATA_PDU)]
    [DisplayName("PDCP DL Data PDU")]
    public static class QualcommLtePdcpDlDataPdu
    {
        #region Encode/Decode Methods

        /// <summary>
        /// Handles formatting of the message's Data field.
        /// </summary>
        /// <param name="message">The QualcommLtePdcpDlDataPdu message to get the data from.</param>
        /// <param name="formatData">Prototype/buffer to store formatting data.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePdcpDlDataPdu message, FormatData formatData, TextDecoderContext context)
        {
            // Attempt to decode the message
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageCallback = TextUtility.GetFormatMessageMethod(TextDecoderConstants.FormatMessageCallBackMethodName, Assembly.GetExecutingAssembly());
                if (null != formatMessageCallback)
                {
                    formatMessageCallback.Invoke(null, new object[] {message, formatData, context});
                }
                // Prepare IeLtePdcpLogPacketStructure
                IeLtePdcpLogPacketStructure.FormatIE(message.Contents, formatData, context);
            }
        }

        #endregion

        #region Callback Methods

        /// <summary>
        /// Handles formatting of the message's Data field.
        /// </summary>
        /// <param name="message">The QualcommLtePdcpDlDataPdu message to get the data from.</param>
        /// <param name="formatData">Prototype/buffer to store formatting data.</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePdcpDlDataPdu dataPdu = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePdcpDlDataPdu;
            if (dataPdu != null)
            {
                FormatMessage(dataPdu, formatData, context);
                isMessageFormatted = true;
            }
            return isMessageFormatted;
        }

        #endregion
    }
}
