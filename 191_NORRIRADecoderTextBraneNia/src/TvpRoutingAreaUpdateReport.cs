using System.Text;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.TvpRoutingAreaUpdateReport)]
    [DisplayName("Routing Area update Attach type")]
    public static class TvpRoutingAreaUpdateReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpRoutingAreaUpdateReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo sMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.BraneNia.MessageFormatter", Assembly.GetExecutingAssembly());
                if (sMethod != null)
                {
                    sMethod.Invoke(null, new object[] { message, formatData, context });
                }
                if (message.OptionalmmRAUState != null)
                {
                    formatData.BeginIE(IeGMMRoutingUpdateState.GetName(message.OptionalmmRAUState), IeGMMRoutingUpdateState.GetValueText(message.OptionalmmRAUState));
                    IeGMMRoutingUpdateState.FormatIE(message.OptionalmmRAUState, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalattachType!=null)
                {
                    formatData.BeginIE(IeTvpAttachType.GetName(message.OptionalattachType), IeTvpAttachType.GetValueText(message.OptionalattachType));
                    IeTvpAttachType.FormatIE(message.OptionalattachType, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalueDetachType != null)
                {
                    formatData.BeginIE(IeTvpUEInitiatedDetachType.GetName(message.OptionalueDetachType), IeTvpUEInitiatedDetachType.GetValueText(message.OptionalueDetachType));
                    IeTvpUEInitiatedDetachType.FormatIE(message.OptionalueDetachType, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalnwDetachType!=null )
                {
                    formatData.BeginIE(IeTvpNWInitiatedDetachType.GetName(message.OptionalnwDetachType), IeTvpNWInitiatedDetachType.GetValueText(message.OptionalnwDetachType));
                    IeTvpNWInitiatedDetachType.FormatIE(message.OptionalnwDetachType, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageKnown = false;
            Messages.BraneNia.TvpRoutingAreaUpdateReport msg = message as Messages.BraneNia.TvpRoutingAreaUpdateReport;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                messageKnown = true;
            }
            return messageKnown;
        }
    }
}
