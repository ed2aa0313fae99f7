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
    [Message((MessageIdentity)35200)]
    [DisplayName("YouTube Start Request")]
    public static class OnDeviceYouTubeStartRequest {
        private static void FormatMessage(Messages.OnDeviceYouTubeStartRequest message, FormatDataClass formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo FormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text", Assembly.GetExecutingAssembly());
                if (FormatMessageMethod != null) {
                    FormatMessageMethod.Invoke(null, new Object[] { ((Object)message), ((Object)formatData), ((Object)context) });
                }
                formatData.BeginIE("ServerURL", IeUtf8StringNullTerminated.GetValueText(message.OptionalVideo));
                IeUtf8StringNullTerminated.FormatIE(message.OptionalVideo, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("DeveloperKey", IeUtf8StringNullTerminated.GetValueText(message.OptionalDeveloperKey));
                IeUtf8StringNullTerminated.FormatIE(message.OptionalDeveloperKey, formatData, context);
                formatData.EndIE();
                string PlayerViewModeText = String.Format("{0}", Tables.PlayerViewModeTable.Lookup(message.PlayerViewMode));
                formatData.AddField("Player View Mode Field", PlayerViewModeText);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatDataClass formatData, TextDecoderContext context) {
            bool messageHandled = false;
            Messages.OnDeviceYouTubeStartRequest typedMessage = message as Messages.OnDeviceYouTubeStartRequest;
            if (typedMessage != null) {
                FormatMessage(typedMessage, formatData, context);
                messageHandled = true;
            }
            return messageHandled;
        }
    }

}
