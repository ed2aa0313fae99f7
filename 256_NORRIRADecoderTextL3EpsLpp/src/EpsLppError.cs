using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using IdentityMessageBase = NORRIRA.DataModel.Message;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// EPS-LPP Error
    /// </summary>
    [DisplayName("Error")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.EpsLppError)]
    public static class EpsLppError
    {
        /// <summary>
        /// Format the L3 message content into UI form
        /// </summary>
        /// <param name="message">Input L3 message to be printed</param>
        /// <param name="formatData">UI node containing the struncture of the message to be printed</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3EpsLpp.EpsLppError message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo _formatMethod = TextUtility.GetFormatMessageMethod("LogRecordQualifier", Assembly.GetExecutingAssembly());
                if (_formatMethod != null)
                {
                    _formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                string s_ErrortransactionIdentifier;
                if (message._choice_2 == 0)
                {
                    s_ErrortransactionIdentifier = "requestLocationInformation";
                }
                else if (message._choice_2 == 1)
                {
                    s_ErrortransactionIdentifier = "provideAssistanceData";
                }
                else
                {
                    s_ErrortransactionIdentifier = "UNDEFINED";
                }
                //Field is the leaf layer element
                formatData.AddField("Error-transactionIdentifier", s_ErrortransactionIdentifier);

                if (message.Optionalerror_r9 != null)
                {
                    formatData.BeginIE("errorDetails", IeError_r9_IEs.GetValueText(message.Optionalerror_r9));
                    IeError_r9_IEs.FormatIE(message.Optionalerror_r9, formatData, context);
                    formatData.EndIE();
                }

                _ = message.OptionalcriticalExtensionsFuture;
            }
        }

        /// <summary>
        /// Format the EPS-LPP Error L3 message content into UI form
        /// </summary>
        /// <param name="message">Input L3 message to be printed</param>
        /// <param name="formatData">UI node containing the struncture of the message to be printed</param>
        public static bool FormatMessage(IdentityMessageBase message, FormatData formatData, TextDecoderContext context)
        {
            bool processed = false;

            NORRIRA.Decoder.Messages.L3EpsLpp.EpsLppError m = message as NORRIRA.Decoder.Messages.L3EpsLpp.EpsLppError;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                processed = true;
            }

            // if we don't process the message, return false to indicate we did not process the message
            return processed;
        }
    }
}
