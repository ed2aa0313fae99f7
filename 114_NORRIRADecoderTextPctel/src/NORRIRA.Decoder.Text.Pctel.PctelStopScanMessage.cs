#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Pctel
{
    using System.ComponentModel;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
        using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Pctel.Tables;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// The text decoder implementation for the  Stop Scan Message.
    /// </summary>
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)12036)]
    [DisplayName("Stop Scan Message")]
    public static class PctelStopScanMessage
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Pctel.PctelStopScanMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                string statusStr = string.Empty;
                statusStr = string.Format("{0}", PctelStatusTable.Lookup(message.Status));
                
                formatData.AddField("Status", statusStr);
                formatData.AddField("Scan Number", message.ScanNumber);
                formatData.AddField("Numb Remaining", message.NumbRemaining);
            }
        }

        /// <summary>
        /// Formats the message fields into text lines.
        /// </summary>
        /// <param name="message">The decoder input message.</param>
        /// <param name="formatData">The decoder output data holder.</param>
        /// <param name="context">the decoding context .</param>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retValue = false;
            Messages.Pctel.PctelStopScanMessage decodedMessage = message as Messages.Pctel.PctelStopScanMessage;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                retValue = true;
            }

            return retValue;
        }
    }
}
#pragma warning restore 1591
