namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;

    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.MmiAudioPathModeGetReq)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("MMI_AUDIO_PATH_MODE_GET_REQ")]
    public static class MmiAudioPathModeGetReq
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.MmiAudioPathModeGetReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo FormatMessageMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (FormatMessageMethodInfo != null)
                {
                    FormatMessageMethodInfo.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Tup.MmiAudioPathModeGetReq castMessage = message as NORRIRA.Decoder.Messages.Tup.MmiAudioPathModeGetReq;
            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
