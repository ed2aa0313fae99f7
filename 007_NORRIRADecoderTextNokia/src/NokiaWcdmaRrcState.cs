namespace NORRIRA.Decoder.Text.Nokia
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.SharedUtility;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("WCDMA RRC State")]
    [Message((MessageIdentity)38282u)]
    public static class NokiaWcdmaRrcState
    {
        /// <summary>
        /// Format the message WCDMA RRC State given as parameter to the given format object given as parameter.
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatData">This object holds the written decoding of the message to the given format.</param>
        /// <param name="context">Context of this decoding.</param>
        private static void FormatMessage(Messages.Nokia.NokiaWcdmaRrcState message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Format the message manually if there exists format function
                MethodInfo formatMessageManuallyMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessageManually", Assembly.GetExecutingAssembly());
                if (formatMessageManuallyMethodInfo != null)
                {
                    formatMessageManuallyMethodInfo.Invoke(null, new object[]{message, formatData, context});
                }

                String rrc_State = string.Empty;
                rrc_State = string.Format("{0}", Tables.NokiaRrcStateTable.Lookup(message.RRC_State));
                formatData.AddField("RRCstate", rrc_State);
            }
        }

        /// <summary>
        /// Format the message WCDMA RRC State using TextDecoder.
        /// </summary>
        /// <param name="message">The message to format if supported.</param>
        /// <param name="formatData">Parameter that holds formatted data from the message in a tree structure.</param>
        /// <param name="context">The current decoding context.</param>
        /// <returns>True if message is supported, else false.</returns>
        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean supportedMessage = false;
            Messages.Nokia.NokiaWcdmaRrcState messageWcdmaRrcState = message as Messages.Nokia.NokiaWcdmaRrcState;
            if (messageWcdmaRrcState != null)
            {
                FormatMessage(messageWcdmaRrcState, formatData, context);
                supportedMessage = true;
            }

            return supportedMessage;
        }
    }
}
