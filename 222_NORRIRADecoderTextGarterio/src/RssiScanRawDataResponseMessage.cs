using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Garterio;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Garterio
{
    /// <summary>
    /// This mesasge is defien as per 4.26.10.
    /// </summary>
    [Message(MessageIdentity.GarterioRssiScanRawDataResponse)]
    [DisplayName("Rssi Scan Raw Data Response")]
    public static class RssiScanRawDataResponseMessage
    {
        /// <summary>
        /// Format Message
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatData">Format Data reference.</param>
        /// <param name="context">Context reference.</param>
        /// <returns><c>true</c> if the message was formatted; <c>false</c> otherwise.</returns>
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean result = false;

            if (message is NORRIRA.Decoder.Messages.Garterio.RssiScanRawDataResponseMessage)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Garterio.RssiScanRawDataResponseMessage)message, formatData, context);
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Format Message
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatData">Format Data reference.</param>
        /// <param name="context">Context reference.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(NORRIRA.Decoder.Messages.Garterio.RssiScanRawDataResponseMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod(message, Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                RssiRawResponseDataList.FormatIE(message.CwScanRawDataBlocks, formatData);
            }
        }
    }
}
