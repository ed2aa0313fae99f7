namespace NORRIRA.Decoder.Text.OnDeviceCallControl {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.EQS_CC_HANGUP_RESPONSE)]
    [System.ComponentModel.DisplayName("CC Hangup Response Success")]
    public static class OnDeviceCcHangupResponseSuccess {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcHangupResponseSuccess message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                System.Reflection.MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.OnDeviceAbm.OnDeviceAbmLogIdTable", System.Reflection.Assembly.GetExecutingAssembly());
                if ((formatMethod != null)) {
                    formatMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            bool formatted = false;
            NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcHangupResponseSuccess specificMessage = message as NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcHangupResponseSuccess;
            if ((specificMessage != null)) {
                FormatMessage(specificMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
