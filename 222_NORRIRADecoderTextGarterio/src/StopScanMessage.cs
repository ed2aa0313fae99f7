using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Garterio;
using NORRIRA.IdentityRepository;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Garterio
{
    /// <summary>
    /// This mesasge is defien as per 4.26.11.
    /// Function of this message is send command to stop wideband Channel Power Scanning.
    /// </summary>
    [Message(MessageIdentity.GarterioStopScan)]
    [DisplayName("Stop Scan Message")]
    public static class StopScanMessage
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

            if (message is NORRIRA.Decoder.Messages.Garterio.StopScanMessage)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Garterio.StopScanMessage)message, formatData, context);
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Garterio.StopScanMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod(message, Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Scan ID", message.ScanId);
                formatData.AddField("Device ID", message.DeviceId);
                formatData.AddField("Status", message.Status);
            }
        }
    }
}
