using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.OnDeviceYouTube;
using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using System.Reflection;

namespace NORRIRA.Decoder.Text.OnDeviceYouTube
{
    [Message(MessageIdentity.OnDeviceYouTubeStopResponseSuccess)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("YouTube Stop Response Success")]
    public static class OnDeviceYouTubeStopResponseSuccess
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceYouTube.OnDeviceYouTubeStopResponseSuccess message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatTimestampMethod = TextUtility.GetFormatMessageMethod("Timestamp", System.Reflection.Assembly.GetExecutingAssembly());

                if (formatTimestampMethod != null)
                {
                    formatTimestampMethod.Invoke(null, new object[] { message, formatData, context });
                }

            }

        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

                    NORRIRA.Decoder.Messages.OnDeviceYouTube.OnDeviceYouTubeStopResponseSuccess ODYTSRS = message as NORRIRA.Decoder.Messages.OnDeviceYouTube.OnDeviceYouTubeStopResponseSuccess;

        if (ODYTSRS != null)
        {
            FormatMessage(ODYTSRS, formatData, context);
            result = true;
        }

        return result;
        }

    }

}
