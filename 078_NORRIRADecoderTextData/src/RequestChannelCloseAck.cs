using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using Sip = NORRIRA.Decoder.Text.Sip;

namespace NORRIRA.Decoder.Text.Data
{
    using System.Reflection;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    /// <summary>
    /// Request Channel Close Ack
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[Framework.Text.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)53288)]
    [System.ComponentModel.DisplayName("Request Channel Close Ack")]
    public static class RequestChannelCloseAck
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.RequestChannelCloseAck message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(StringDecryptor.Decrypt("", 53127), Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] {
				message,
				formatData,
				context });
            }
        }

        /// <summary>
        /// Format a specific message in the most human readable format.
        /// </summary>
        /// <param name="message">Message instance</param>
        /// <param name="formatData">Contains format data and interpretation</param>
        /// <param name="context">Context for the Text Decoder</param>
        /// <returns>True if format has been performed</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.Data.RequestChannelCloseAck castedMessage = message as NORRIRA.Decoder.Messages.Data.RequestChannelCloseAck;
            if (castedMessage != null)
            {
                FormatMessage(castedMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
