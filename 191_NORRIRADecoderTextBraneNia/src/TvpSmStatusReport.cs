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
    /// Formats the TvpSmStatusReport message.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("SM Status Report")]
    [Message(41990)]
    public static class TvpSmStatusReport
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data to format the message with.</param>
        /// <param name="context">The decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpSmStatusReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Call any custom callback
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormattedTvpSmStatusReport", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new Object[] { message, formatData, context });
                }

                // Contents
                if (message.Contents != null)
                {
                    string empty = string.Empty;
                    formatData.BeginArray("Contents", empty);
                    foreach (NORRIRA.Decoder.Messages.BraneNia.TvpSmStatusReport.ContentsElement element in message.Contents)
                    {
                        formatData.BeginArrayItem(empty);
                        formatData.AddField(IeTvpNsapi.GetName(element.ieNsapi), element.ieNsapi);
                        formatData.BeginIE(IeTvpNsapi.GetName(element.nsapi), IeTvpNsapi.GetValueText(element.nsapi));
                        IeTvpNsapi.FormatIE(element.nsapi, formatData, context);
                        formatData.EndIE();
                        formatData.AddField(IeSmState.GetName(element.ieSMState), element.ieSMState);
                        formatData.BeginIE(IeSmState.GetName(element.State), IeSmState.GetValueText(element.State));
                        IeSmState.FormatIE(element.State, formatData, context);
                        formatData.EndIE();
                        if (element.Optionalcause != null)
                        {
                            formatData.BeginIE(IeSMCause.GetName(element.Optionalcause), IeSMCause.GetValueText(element.Optionalcause));
                            IeSMCause.FormatIE(element.Optionalcause, formatData, context);
                            formatData.EndIE();
                        }
                        if (element.OptionalllcSapi != null)
                        {
                            formatData.BeginIE(IeTvpLlc_Sapi.GetName(element.OptionalllcSapi), IeTvpLlc_Sapi.GetValueText(element.OptionalllcSapi));
                            IeTvpLlc_Sapi.FormatIE(element.OptionalllcSapi, formatData, context);
                            formatData.EndIE();
                        }
                        if (element.OptionalminQos != null)
                        {
                            formatData.BeginIE(IeTvpQualityOfService.GetName(element.OptionalminQos), IeTvpQualityOfService.GetValueText(element.OptionalminQos));
                            IeTvpQualityOfService.FormatIE(element.OptionalminQos, formatData, context);
                            formatData.EndIE();
                        }
                        if (element.OptionalnegQos != null)
                        {
                            formatData.BeginIE(IeTvpQualityOfService.GetName(element.OptionalnegQos), IeTvpQualityOfService.GetValueText(element.OptionalnegQos));
                            IeTvpQualityOfService.FormatIE(element.OptionalnegQos, formatData, context);
                            formatData.EndIE();
                        }
                        if (element.OptionalipAdr != null)
                        {
                            formatData.BeginIE(IeIpAddress.GetName(element.OptionalipAdr), IeIpAddress.GetValueText(element.OptionalipAdr));
                            IeIpAddress.FormatIE(element.OptionalipAdr, formatData, context);
                            formatData.EndIE();
                        }
                        if (element.OptionalapnName != null)
                        {
                            formatData.BeginIE(IeTvpApnName.GetName(element.OptionalapnName), IeTvpApnName.GetValueText(element.OptionalapnName));
                            IeTvpApnName.FormatIE(element.OptionalapnName, formatData, context);
                            formatData.EndIE();
                        }
                        if (element.OptionalradioPriority != null)
                        {
                            formatData.BeginIE(IeTvpRadioPriority.GetName(element.OptionalradioPriority), IeTvpRadioPriority.GetValueText(element.OptionalradioPriority));
                            IeTvpRadioPriority.FormatIE(element.OptionalradioPriority, formatData, context);
                            formatData.EndIE();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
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
            NORRIRA.Decoder.Messages.BraneNia.TvpSmStatusReport concreteMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpSmStatusReport;
            if (concreteMessage != null)
            {
                FormatMessage(concreteMessage, formatData, context);
                result = true;
            }
            return result;
        }

    }
}
