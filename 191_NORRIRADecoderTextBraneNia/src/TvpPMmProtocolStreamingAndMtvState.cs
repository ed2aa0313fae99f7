using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using MESSAGE_IEDEF = NORRIRA.Decoder.Messages.BraneNia.TvpPMmProtocolStreamingAndMtvState;
using NORRIRA.Decoder.Messages.Internal;
using System.ComponentModel;
using System.Reflection;


namespace NORRIRA.Decoder.Text.BraneNia
{
    [Message(MessageIdentity.TVP_P_MM_PROTOCOL_STREAMING_AND_MTV_STATE)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MM Protocol Streaming And MTV State")]
    public static class TvpPMmProtocolStreamingAndMtvState
    {
        static void FormatMessage(MESSAGE_IEDEF message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(
                        null,
                        new object[] { message, formatData, context });
                }

                if (message.Optionalstreaming != null)
                {
                    formatData.BeginIE(
                        IeStreamingState.GetName(message.Optionalstreaming),
                        IeStreamingState.GetValueText(message.Optionalstreaming));

                    IeStreamingState.FormatIE(message.Optionalstreaming, formatData, context);

                    formatData.EndIE();
                }

                if (message.OptionalmobilTVState != null)
                {
                    formatData.BeginIE(
                        IeMobilTVState.GetName(message.OptionalmobilTVState),
                        IeMobilTVState.GetValueText(message.OptionalmobilTVState));

                    IeMobilTVState.FormatIE(message.OptionalmobilTVState, formatData, context);

                    formatData.EndIE();
                }

            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            var typedMessage = message as MESSAGE_IEDEF;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);

                retVal = true;
            }

            return retVal;
        }

    }
}
