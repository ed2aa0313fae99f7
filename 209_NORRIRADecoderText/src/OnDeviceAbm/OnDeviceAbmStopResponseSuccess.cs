namespace NORRIRA.Decoder.Text.OnDeviceAbm {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.EQS_ABM_STOP_RESPONSE_INDICATION)]
    [System.ComponentModel.DisplayName("ABM Stop Response Success")]
    public static class OnDeviceAbmStopResponseSuccess {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmStopResponseSuccess message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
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
            NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmStopResponseSuccess specificMessage = message as NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmStopResponseSuccess;
            if ((specificMessage != null)) {
                FormatMessage(specificMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
