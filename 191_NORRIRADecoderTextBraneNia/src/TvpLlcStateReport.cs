#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.IdentityRepository;
    using BraneNiaProtocol = NORRIRA.Decoder.Messages.BraneNia;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [MessageAttribute(MessageIdentity.TvpLlcStateReport)]
    [DisplayName("LLC State Report")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TvpLlcStateReport
    {
        // Message Formatter.
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLlcStateReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("MessageCode", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                if (message.Contents != null)
                {
                    formatData.BeginArray("Contents", String.Empty);
                    String arrayItemKey = String.Empty;
                    foreach (NORRIRA.Decoder.Messages.BraneNia.TvpLlcStateReport.ContentsElement element in message.Contents)
                    {
                        formatData.BeginArrayItem(arrayItemKey);
                        if (element.OptionalllcState != null)
                        {
                            formatData.BeginIE(IeLLCState.GetName(element.OptionalllcState), IeLLCState.GetValueText(element.OptionalllcState));
                            IeLLCState.FormatIE(element.OptionalllcState, formatData, context);
                            formatData.EndIE();
                        }
                        if (element.OptionalllcCause != null)
                        {
                            formatData.BeginIE(IeLLCCause.GetName(element.OptionalllcCause), IeLLCCause.GetValueText(element.OptionalllcCause));
                            IeLLCCause.FormatIE(element.OptionalllcCause, formatData, context);
                            formatData.EndIE();
                        }
                        if (element.OptionalllcConfig != null)
                        {
                            formatData.BeginIE(IeLLCConfig.GetName(element.OptionalllcConfig), IeLLCConfig.GetValueText(element.OptionalllcConfig));
                            IeLLCConfig.FormatIE(element.OptionalllcConfig, formatData, context);
                            formatData.EndIE();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        // Function for calling the message formatter.
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean handled = false;

            NORRIRA.Decoder.Messages.BraneNia.TvpLlcStateReport m = message as NORRIRA.Decoder.Messages.BraneNia.TvpLlcStateReport;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
