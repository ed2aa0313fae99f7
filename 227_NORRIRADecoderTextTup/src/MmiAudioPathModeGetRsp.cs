using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.MMI_AUDIO_PATH_MODE_GET_RSP)]
    [DisplayName("MMI_AUDIO_PATH_MODE_GET_RSP")]
    public static class MmiAudioPathModeGetRsp
    {
        private static void FormatMessage(Messages.Tup.MmiAudioPathModeGetRsp message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("InformationElement", Assembly.GetExecutingAssembly());
                method?.Invoke(null, new object[] { message, formatData, context });
                formatData.BeginIE(IeGenericResponseResult.GetName(message.result), IeGenericResponseResult.GetValueText(message.result));
                IeGenericResponseResult.FormatIE(message.result, formatData, context);
                formatData.EndIE();
                if (message.OptionalVALID != null)
                {
                    formatData.AddField("Mic", message.OptionalVALID.Mic);
                    formatData.AddField((string) "EAR_", message.OptionalVALID.Ear);
                    formatData.AddField((string) "Reserved", message.OptionalVALID.Reserved);
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool recognized = false;
            if (message is Messages.Tup.MmiAudioPathModeGetRsp)
            {
                FormatMessage((Messages.Tup.MmiAudioPathModeGetRsp)message, formatData, context);
                recognized = true;
            }
            return recognized;
        }
    }
}
