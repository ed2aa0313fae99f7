using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using MESSAGE_IEDEF = NORRIRA.Decoder.Messages.BraneNia.TvpPMtsiSessionMODisconnectOnSuccess;
using NORRIRA.Decoder.Messages.Internal;
using System.ComponentModel;
using System.Reflection;


namespace NORRIRA.Decoder.Text.BraneNia
{
    [Message(MessageIdentity.TVP_P_MTSI_SESSION_MO_DISCONNECT_ON_SUCCESS)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MTSI MO Disconnect Success")]
    public static class TvpPMtsiSessionMODisconnectOnSuccess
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

                formatData.AddField("data_buffer", message.data);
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
