namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using System.Reflection;
    using System.ComponentModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.TvpLteLasRrcEvent)]
    [DisplayName("E-RRC Event")]
    public static class TvpLteLasRrcEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }
            MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(ResourceStrings.Get(3296), Assembly.GetExecutingAssembly());
            if (methodInfo != null)
            {
                methodInfo.Invoke(null, new object[] { message, formatData, context });
            }
            if (message.OptionalrrcEstablishmentCause != null)
            {
                formatData.BeginIE(IeRrcEstablishmentCause.GetName(message.OptionalrrcEstablishmentCause), IeRrcEstablishmentCause.GetValueText(message.OptionalrrcEstablishmentCause));
                IeRrcEstablishmentCause.FormatIE(message.OptionalrrcEstablishmentCause, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalrrcReleaseCause != null)
            {
                formatData.BeginIE(IeRrcReleaseCause_Lte.GetName(message.OptionalrrcReleaseCause), IeRrcReleaseCause_Lte.GetValueText(message.OptionalrrcReleaseCause));
                IeRrcReleaseCause_Lte.FormatIE(message.OptionalrrcReleaseCause, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalRrcTimeoutIndication != null)
            {
                formatData.BeginIE(IeRrcTimeoutIndication.GetName(message.OptionalRrcTimeoutIndication), IeRrcTimeoutIndication.GetValueText(message.OptionalRrcTimeoutIndication));
                IeRrcTimeoutIndication.FormatIE(message.OptionalRrcTimeoutIndication, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalrrcReEstablishmentCause != null)
            {
                formatData.BeginIE(IeRrcReEstablishmentCause.GetName(message.OptionalrrcReEstablishmentCause), IeRrcReEstablishmentCause.GetValueText(message.OptionalrrcReEstablishmentCause));
                IeRrcReEstablishmentCause.FormatIE(message.OptionalrrcReEstablishmentCause, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalrrcCounterMaxReached != null)
            {
                formatData.BeginIE(IeRrcCounterMaxReached.GetName(message.OptionalrrcCounterMaxReached), IeRrcCounterMaxReached.GetValueText(message.OptionalrrcCounterMaxReached));
                IeRrcCounterMaxReached.FormatIE(message.OptionalrrcCounterMaxReached, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalotherRrcEvent != null)
            {
                formatData.BeginIE(IeOtherRrcEvent.GetName(message.OptionalotherRrcEvent), IeOtherRrcEvent.GetValueText(message.OptionalotherRrcEvent));
                IeOtherRrcEvent.FormatIE(message.OptionalotherRrcEvent, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalrrcInternalEvent != null)
            {
                formatData.BeginIE(IeEpsRrcInternalEvent.GetName(message.OptionalrrcInternalEvent), IeEpsRrcInternalEvent.GetValueText(message.OptionalrrcInternalEvent));
                IeEpsRrcInternalEvent.FormatIE(message.OptionalrrcInternalEvent, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormattingSupported = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcEvent decodedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcEvent;

            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                messageFormattingSupported = true;

            }

            return messageFormattingSupported;
        }
    }
}
