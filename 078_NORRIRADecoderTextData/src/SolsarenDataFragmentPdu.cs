using System.Linq;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// This type contains methods to decode a SolsarenDataFragmentPdu.
    /// </summary>
    [Message(MessageIdentity.SOLSAREN_DATAFRAGMENTPDU), DisplayName("SOLSAREN Data Fragment PDU"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SolsarenDataFragmentPdu
    {
        /// <summary>
        /// Format a SolsarenDataFragmentPdu
        /// </summary>
        /// <param name="message">The SolsarenDataFragmentPdu</param>
        /// <param name="formatData">Format data of text decoder context</param>
        /// <param name="context">Text decoder context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.SolsarenDataFragmentPdu message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Get the method of FormatMessage from concrete DataMessageController(e.g. SolsarenDataFragmentPdu) in current Assembly.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                // If do have this method, we execute this method to decode the concrete(e.g. DataMessage), then decode the common message.
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(TextDecoderConstant.HeadersLenCaption, IeUIntVar.GetValueText(message.HeadersLen));
                IeUIntVar.FormatIE(message.HeadersLen, formatData, context);
                formatData.EndIE();

                // Headers
                IeSolsarenHeaders.FormatIE(message.Headers, formatData, context);

                string dataArrayItemValue = string.Empty;

                // Data
                if (message.Data != null)
                {
                    formatData.BeginArray(TextDecoderConstant.DataCaption, string.Empty);
                    foreach (byte data in message.Data)
                    {
                        dataArrayItemValue = string.Format(TextDecoderConstant.ItemValueFormat, data);
                        formatData.BeginArrayItem(dataArrayItemValue);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Format a SolsarenDataFragmentPdu
        /// </summary>
        /// <param name="message">The SolsarenDataFragmentPdu</param>
        /// <param name="formatData">Format data of text decoder context</param>
        /// <param name="context">Text decoder context</param>
        /// <returns>Whether format this SolsarenDataFragmentPdu</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            // Whether format this message
            bool isFormatted = false;

            NORRIRA.Decoder.Messages.Data.SolsarenDataFragmentPdu solsarenDataFragmentPdu = message as NORRIRA.Decoder.Messages.Data.SolsarenDataFragmentPdu;

            if (solsarenDataFragmentPdu != null)
            {
                FormatMessage(solsarenDataFragmentPdu, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
