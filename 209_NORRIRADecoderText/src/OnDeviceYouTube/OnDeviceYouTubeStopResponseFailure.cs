using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using FormatDataClass = NORRIRA.Decoder.Framework.Text.FormatData;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDeviceYouTube {
    using Messages = NORRIRA.Decoder.Messages.OnDeviceYouTube;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)35205)]
    [DisplayName("YouTube Stop Response Failure")]
    public static class OnDeviceYouTubeStopResponseFailure {
        private static void FormatMessage(Messages.OnDeviceYouTubeStopResponseFailure message, FormatDataClass formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo FormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text", Assembly.GetExecutingAssembly());
                if (FormatMessageMethod != null) {
                    FormatMessageMethod.Invoke(null, new Object[] { ((Object)message), ((Object)formatData), ((Object)context) });
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatDataClass formatData, TextDecoderContext context) {
            bool messageHandled = false;
            Messages.OnDeviceYouTubeStopResponseFailure typedMessage = message as Messages.OnDeviceYouTubeStopResponseFailure;
            if (typedMessage != null) {
                FormatMessage(typedMessage, formatData, context);
                messageHandled = true;
            }
            return messageHandled;
        }
    }

}
