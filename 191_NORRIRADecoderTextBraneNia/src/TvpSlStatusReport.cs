using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Formats the TvpSlStatusReport message.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("SL Status Report")]
    [Message(41991)]
    public static class TvpSlStatusReport
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data to format the message with.</param>
        /// <param name="context">The decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpSlStatusReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Call any custom callback
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormattedTvpSlStatusReport", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new Object[] { message, formatData, context });
                }

                if (message.Optionalstate != null)
                {
                    formatData.BeginIE(IeSLState.GetName(message.Optionalstate), IeSLState.GetValueText(message.Optionalstate));
                    IeSLState.FormatIE(message.Optionalstate, formatData, context);
                    formatData.EndIE();
                }
                if (message.Optionalmode != null)
                {
                    formatData.BeginIE(IeMSOperatingMode.GetName(message.Optionalmode), IeMSOperatingMode.GetValueText(message.Optionalmode));
                    IeMSOperatingMode.FormatIE(message.Optionalmode, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionallocationStatusInformation != null)
                {
                    formatData.BeginIE(IeLocationStatusInformation.GetName(message.OptionallocationStatusInformation), IeLocationStatusInformation.GetValueText(message.OptionallocationStatusInformation));
                    IeLocationStatusInformation.FormatIE(message.OptionallocationStatusInformation, formatData, context);
                    formatData.EndIE();
                }
                if (message.Optionalinformation != null)
                {
                    formatData.BeginIE(IeGANInformation.GetName(message.Optionalinformation), IeGANInformation.GetValueText(message.Optionalinformation));
                    IeGANInformation.FormatIE(message.Optionalinformation, formatData, context);
                    formatData.EndIE();
                }
                if (message.Optionalbands != null)
                {
                    formatData.BeginIE(IeEnabledFreqBands.GetName(message.Optionalbands), IeEnabledFreqBands.GetValueText(message.Optionalbands));
                    IeEnabledFreqBands.FormatIE(message.Optionalbands, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data to format the message with.</param>
        /// <param name="context">The decoder context.</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpSlStatusReport concreteMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpSlStatusReport;
            if (concreteMessage != null)
            {
                FormatMessage(concreteMessage, formatData, context);
                result = true;
            }
            return result;
        }

    }
}
