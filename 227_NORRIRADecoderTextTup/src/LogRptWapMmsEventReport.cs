using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// This class is used to decode Message of type LogRptWapMmsEventReport.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.LogRptWapMmsEventReport)]
    [DisplayName(@"WAP/MMS Event Report")]
    public static class LogRptWapMmsEventReport
    {
        /// <summary>
        /// This method decodes LogRptWapMmsEventReport message.
        /// </summary>
        /// <param name="message">LogRptWapMmsEventReport message.</param>
        /// <param name="formatData">Created FormatData object.</param>
        /// <param name="context">Provide context for decoding message.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.LogRptWapMmsEventReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Mixin.dll", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] {message, formatData, context});
                }

                #region OptionalPart: eventType
                if (message.OptionaleventType != null)
                {
                    formatData.BeginIE(IeWapMmsEventReportEventType.GetName(message.OptionaleventType), IeWapMmsEventReportEventType.GetValueText(message.OptionaleventType));
                    message.OptionaleventType.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                #endregion

                #region OptionalPart: url
                if (message.Optionalurl != null)
                {
                    formatData.BeginIE(IeWapMmsEventReportUrl.GetName(message.Optionalurl), IeWapMmsEventReportUrl.GetValueText(message.Optionalurl));
                    message.Optionalurl.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                #endregion

                #region OptionalPart: usedProfile
                if (message.OptionalusedProfile != null)
                {
                    formatData.BeginIE(IeWapMmsEventReportUsedProfile.GetName(message.OptionalusedProfile), IeWapMmsEventReportUsedProfile.GetValueText(message.OptionalusedProfile));
                    message.OptionalusedProfile.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                #endregion

                #region OptionalPart: applicationThroughput
                if (message.OptionalapplicationThroughput != null)
                {
                    formatData.BeginIE(IeWapMmsEventReportApplicationThroughput.GetName(message.OptionalapplicationThroughput), IeWapMmsEventReportApplicationThroughput.GetValueText(message.OptionalapplicationThroughput));
                    message.OptionalapplicationThroughput.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                #endregion

                #region OptionalPart: transactionId
                if (message.OptionaltransactionId != null)
                {
                    formatData.BeginIE(IeWapMmsTransactionId.GetName(message.OptionaltransactionId), IeWapMmsTransactionId.GetValueText(message.OptionaltransactionId));
                    message.OptionaltransactionId.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                #endregion

                #region OptionalPart: solsarenBlockSize
                if (message.OptionalwspBlockSize != null)
                {
                    formatData.BeginIE(IeSolsarenBlockSize.GetName(message.OptionalwspBlockSize), IeSolsarenBlockSize.GetValueText(message.OptionalwspBlockSize));
                    message.OptionalwspBlockSize.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                #endregion
            }
        }

        /// <summary>
        /// This method is used to add support for formatting a message
        /// specified by the <code>Message</code> base class.
        /// </summary>
        /// <param name="message">Message.</param>
        /// <param name="formatData">Created FormatData object.</param>
        /// <param name="context">Context for decoding message.</param>
        /// <returns>true if this module could decode the received message; otherwise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageDecoded = false;
            var decodedMessage = message as NORRIRA.Decoder.Messages.Tup.LogRptWapMmsEventReport;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                isMessageDecoded = true;
            }
            return isMessageDecoded;
        }
    }
}
