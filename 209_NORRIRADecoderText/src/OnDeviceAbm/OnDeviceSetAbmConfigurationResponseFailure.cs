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
    [DisplayName("Set ABM Configuration Response Failure")]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)35080)]
    public static class OnDeviceSetAbmConfigurationResponseFailure {
        
        // Format the associated message.
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceSetAbmConfigurationResponseFailure message,NORRIRA.Decoder.Framework.Text.FormatData formatData,NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            if(message.TryDecodeMessage()) {
                // Format any payload
                System.Reflection.MethodInfo formatPayloadMethod = TextUtility.GetFormatMessageMethod("FormatPayload", System.Reflection.Assembly.GetExecutingAssembly());
                if((formatPayloadMethod != null)) {
                    formatPayloadMethod.Invoke(null, new object[] {
                        message,
                        formatData,
                        context});
                }
                string errorCauseDisplay = string.Empty;
                errorCauseDisplay = string.Format("{0}", AbmSetAbmConfigurationResponseErrorCauseTable.Lookup(message.ErrorCause));
                formatData.AddField("Error Cause", errorCauseDisplay);
            }
        }
        
        public static bool FormatMessage(Message message,FormatData formatData,TextDecoderContext context) {
            bool formatted = false;
            NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceSetAbmConfigurationResponseFailure onDeviceSetAbmConfigurationResponseFailure = (message as NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceSetAbmConfigurationResponseFailure);
            if ((onDeviceSetAbmConfigurationResponseFailure != null)) {
                OnDeviceSetAbmConfigurationResponseFailure.FormatMessage(onDeviceSetAbmConfigurationResponseFailure, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
