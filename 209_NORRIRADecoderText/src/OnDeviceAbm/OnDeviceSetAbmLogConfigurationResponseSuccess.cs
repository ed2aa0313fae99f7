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
    [DisplayName("Set ABM Log Configuration Response Success")]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)35088)]
    public static class OnDeviceSetAbmLogConfigurationResponseSuccess {
        
        // Format the associated message.
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceSetAbmLogConfigurationResponseSuccess message,NORRIRA.Decoder.Framework.Text.FormatData formatData,NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            if(message.TryDecodeMessage()) {
                // Format any payload
                System.Reflection.MethodInfo formatPayloadMethod = TextUtility.GetFormatMessageMethod("FormatPayload", System.Reflection.Assembly.GetExecutingAssembly());
                if((formatPayloadMethod != null)) {
                    formatPayloadMethod.Invoke(null, new object[] {
                        message,
                        formatData,
                        context});
                }
                formatData.AddField("Number Of Items", (message.NumberOfItems));
                string __prefix__4 = string.Empty;
                if ((message.ListOfLogItems != null)) {
                    formatData.BeginArray("List of Log Items", string.Empty);
                    foreach (var __element__5 in message.ListOfLogItems) {
                        formatData.BeginArrayItem(__prefix__4);
                        string logIdDisplay = string.Empty;
                        logIdDisplay = string.Format("{0}", OnDeviceAbmLogIdTable.Lookup(__element__5.LogId));
                        formatData.AddField("Log Id", logIdDisplay);
                        string statusDisplay = string.Empty;
                        statusDisplay = string.Format("{0}", (__element__5.Status));
                        formatData.AddField("Status", statusDisplay);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static bool FormatMessage(Message message,FormatData formatData,TextDecoderContext context) {
            bool formatted = false;
            NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceSetAbmLogConfigurationResponseSuccess onDeviceSetAbmLogConfigurationResponseSuccess = (message as NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceSetAbmLogConfigurationResponseSuccess);
            if ((onDeviceSetAbmLogConfigurationResponseSuccess != null)) {
                OnDeviceSetAbmLogConfigurationResponseSuccess.FormatMessage(onDeviceSetAbmLogConfigurationResponseSuccess, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
