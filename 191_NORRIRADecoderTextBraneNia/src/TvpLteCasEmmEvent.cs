namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.BraneNia;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE CAS EMM Event")]
    [Message(MessageIdentity.TvpLteCasEmmEvent)]
    public static class TvpLteCasEmmEvent
    {
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatSuccessful = false;

            NORRIRA.Decoder.Messages.BraneNia.TvpLteCasEmmEvent castedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteCasEmmEvent;

            if (castedMessage != null)
            {
                FormatMessage(castedMessage, formatData, context);
                formatSuccessful = true;
            }
            return formatSuccessful;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteCasEmmEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("BraneNia", Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new Object[] { message, formatData, context });
                }

                if (message.OptionalemmCauseDL != null)
                {
                    formatData.BeginIE(IeEmmCauseDL.GetName(message.OptionalemmCauseDL), IeEmmCauseDL.GetValueText(message.OptionalemmCauseDL));
                    IeEmmCauseDL.FormatIE(message.OptionalemmCauseDL, formatData, context);

                    formatData.EndIE();
                }

                if (message.OptionalemmCauseUL != null)
                {
                    formatData.BeginIE(IeEmmCauseUL.GetName(message.OptionalemmCauseUL), IeEmmCauseUL.GetValueText(message.OptionalemmCauseUL));
                    IeEmmCauseUL.FormatIE(message.OptionalemmCauseUL, formatData, context);

                    formatData.EndIE();
                }

                if (message.Optionalt34xxTimeout != null)
                {
                    formatData.BeginIE(IeT34xxTimeout.GetName(message.Optionalt34xxTimeout), IeT34xxTimeout.GetValueText(message.Optionalt34xxTimeout));
                    IeT34xxTimeout.FormatIE(message.Optionalt34xxTimeout, formatData, context);

                    formatData.EndIE();
                }

                if (message.Optionaln34xxCountdown != null)
                {
                    formatData.BeginIE(IeN34xxCountdown.GetName(message.Optionaln34xxCountdown), IeN34xxCountdown.GetValueText(message.Optionaln34xxCountdown));
                    IeN34xxCountdown.FormatIE(message.Optionaln34xxCountdown, formatData, context);

                    formatData.EndIE();
                }

                if (message.OptionalserviceRejectEvent != null)
                {
                    formatData.BeginIE(IeServiceRejectEvent.GetName(message.OptionalserviceRejectEvent), IeServiceRejectEvent.GetValueText(message.OptionalserviceRejectEvent));
                    IeServiceRejectEvent.FormatIE(message.OptionalserviceRejectEvent, formatData, context);

                    formatData.EndIE();
                }

                if (message.OptionalattachRejectEvent != null)
                {
                    formatData.BeginIE(IeAttachRejectEvent.GetName(message.OptionalattachRejectEvent), IeAttachRejectEvent.GetValueText(message.OptionalattachRejectEvent));
                    IeAttachRejectEvent.FormatIE(message.OptionalattachRejectEvent, formatData, context);

                    formatData.EndIE();
                }

                if (message.OptionaldetachRequestDl != null)
                {
                    formatData.BeginIE(IeDetachRequestDl.GetName(message.OptionaldetachRequestDl), IeDetachRequestDl.GetValueText(message.OptionaldetachRequestDl));
                    IeDetachRequestDl.FormatIE(message.OptionaldetachRequestDl, formatData, context);

                    formatData.EndIE();
                }

                if (message.OptionalemmStatusDl != null)
                {
                    formatData.BeginIE(IeEmmStatusDl.GetName(message.OptionalemmStatusDl), IeEmmStatusDl.GetValueText(message.OptionalemmStatusDl));
                    IeEmmStatusDl.FormatIE(message.OptionalemmStatusDl, formatData, context);

                    formatData.EndIE();
                }

                if (message.OptionalemmStatusUl != null)
                {
                    formatData.BeginIE(IeEmmStatusUl.GetName(message.OptionalemmStatusUl), IeEmmStatusUl.GetValueText(message.OptionalemmStatusUl));
                    IeEmmStatusUl.FormatIE(message.OptionalemmStatusUl, formatData, context);

                    formatData.EndIE();
                }

                if (message.OptionalsecurityModeReject != null)
                {
                    formatData.BeginIE(IeSecurityModeReject.GetName(message.OptionalsecurityModeReject), IeSecurityModeReject.GetValueText(message.OptionalsecurityModeReject));
                    IeSecurityModeReject.FormatIE(message.OptionalsecurityModeReject, formatData, context);

                    formatData.EndIE();
                }

                if (message.OptionalattachAccept != null)
                {
                    formatData.BeginIE(IeAttachAccept.GetName(message.OptionalattachAccept), IeAttachAccept.GetValueText(message.OptionalattachAccept));
                    IeAttachAccept.FormatIE(message.OptionalattachAccept, formatData, context);

                    formatData.EndIE();
                }

                if (message.OptionalauthenticationFailure != null)
                {
                    formatData.BeginIE(IeAuthenticationFailure.GetName(message.OptionalauthenticationFailure), IeAuthenticationFailure.GetValueText(message.OptionalauthenticationFailure));
                    IeAuthenticationFailure.FormatIE(message.OptionalauthenticationFailure, formatData, context);

                    formatData.EndIE();
                }

                if (message.OptionaltrackingAreaUpdateAcceptDl != null)
                {
                    formatData.BeginIE(IeTrackingAreaUpdateAcceptDl.GetName(message.OptionaltrackingAreaUpdateAcceptDl), IeTrackingAreaUpdateAcceptDl.GetValueText(message.OptionaltrackingAreaUpdateAcceptDl));
                    IeTrackingAreaUpdateAcceptDl.FormatIE(message.OptionaltrackingAreaUpdateAcceptDl, formatData, context);

                    formatData.EndIE();
                }

                if (message.OptionaltrackingAreaUpdateRejectDl != null)
                {
                    formatData.BeginIE(IeTrackingAreaUpdateRejectDl.GetName(message.OptionaltrackingAreaUpdateRejectDl), IeTrackingAreaUpdateRejectDl.GetValueText(message.OptionaltrackingAreaUpdateRejectDl));
                    IeTrackingAreaUpdateRejectDl.FormatIE(message.OptionaltrackingAreaUpdateRejectDl, formatData, context);

                    formatData.EndIE();
                }
            }
        }
    }
}
