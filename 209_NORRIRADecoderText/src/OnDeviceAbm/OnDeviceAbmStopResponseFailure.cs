namespace NORRIRA.Decoder.Text.OnDeviceAbm {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.OnDeviceAbm.Tables;
    using NORRIRA.DataModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("ABM Stop Response Failure")]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)35077)]
    public static class OnDeviceAbmStopResponseFailure {
        
        // Format the associated message.
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmStopResponseFailure message,NORRIRA.Decoder.Framework.Text.FormatData formatData,NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            if(message.TryDecodeMessage()) {
                // Format any payload
                System.Reflection.MethodInfo formatPayloadMethod = TextUtility.GetFormatMessageMethod("FormatPayload", System.Reflection.Assembly.GetExecutingAssembly());
                if((formatPayloadMethod != null)) {
                    formatPayloadMethod.Invoke(null, new object[] {
                        message,
                        formatData,
                        context});
                }
            }
        }
        
        public static bool FormatMessage(Message message,FormatData formatData,TextDecoderContext context) {
            bool formatted = false;
            NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmStopResponseFailure onDeviceAbmStopResponseFailure = (message as NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmStopResponseFailure);
            if ((onDeviceAbmStopResponseFailure != null)) {
                OnDeviceAbmStopResponseFailure.FormatMessage(onDeviceAbmStopResponseFailure, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
