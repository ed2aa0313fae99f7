using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.Serialization;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using MessagesTup = NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Tup
{
    //////////////////// Message Formatter ////////////////////
    /// <summary> Provides Text formatting for the MessagesTup.TupDataProtocolReportRlpDl</summary>
    /// <remarks>This is a generated file - do not edit.</remarks>
    [System.ComponentModel.DisplayName("Data Protocol Report RLP DL")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.TupDataProtocolReportRlpDl)]
    public static class TupDataProtocolReportRlpDl
    {
        /// <summary>Formats  the MessagesTup.TupDataProtocolReportRlpDl.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(MessagesTup.TupDataProtocolReportRlpDl message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(TextStrings.EsnFuncName, Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                IeTupDataProtocolReport.FormatIE(message.data, formatData, context);
            }
        }

        /// <summary>Formats  the given message. This method is successively called for each message</summary>
        /// <param name="message">Message to be formatted</param>
        /// <param name="formatData">Formatted data (numeric)</param>
        /// <param name="context">Decode context and application state (view state)</param>
        /// <returns>True if the message object was known and could be handled false otherwise</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;

            MessagesTup.TupDataProtocolReportRlpDl msg = message as MessagesTup.TupDataProtocolReportRlpDl;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                handled = true;
            }

            return handled;
        }
    }
}
