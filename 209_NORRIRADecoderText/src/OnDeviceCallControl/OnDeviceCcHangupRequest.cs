namespace NORRIRA.Decoder.Text.OnDeviceCallControl {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.EQS_CC_HANGUP_REQUEST)]
    [System.ComponentModel.DisplayName("CC Hangup Request")]
    public static class OnDeviceCcHangupRequest {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcHangupRequest message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                System.Reflection.MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.OnDeviceAbm.OnDeviceAbmLogIdTable", System.Reflection.Assembly.GetExecutingAssembly());
                if ((formatMethod != null)) {
                    formatMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.AddField("Call Identity Length", message.CallIdentityLength);
                if ((message.OptionalCallIdentity != null)) {
                    formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetName(message.OptionalCallIdentity), NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.OptionalCallIdentity));
                    NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.OptionalCallIdentity, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            bool formatted = false;
            NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcHangupRequest specificMessage = message as NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcHangupRequest;
            if ((specificMessage != null)) {
                FormatMessage(specificMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
