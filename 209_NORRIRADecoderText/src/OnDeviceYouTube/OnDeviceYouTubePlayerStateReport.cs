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
    [Message((MessageIdentity)35207)]
    [DisplayName("YouTube Player State Report")]
    public static class OnDeviceYouTubePlayerStateReport {
        private static void FormatMessage(Messages.OnDeviceYouTubePlayerStateReport message, FormatDataClass formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo FormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text", Assembly.GetExecutingAssembly());
                if (FormatMessageMethod != null) {
                    FormatMessageMethod.Invoke(null, new Object[] { ((Object)message), ((Object)formatData), ((Object)context) });
                }
                String StateText = String.Empty;
                StateText = String.Format("{0}", message.State);
                formatData.AddField("State", StateText);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatDataClass formatData, TextDecoderContext context) {
            bool messageHandled = false;
            Messages.OnDeviceYouTubePlayerStateReport typedMessage = message as Messages.OnDeviceYouTubePlayerStateReport;
            if (typedMessage != null) {
                FormatMessage(typedMessage, formatData, context);
                messageHandled = true;
            }
            return messageHandled;
        }
    }

}
