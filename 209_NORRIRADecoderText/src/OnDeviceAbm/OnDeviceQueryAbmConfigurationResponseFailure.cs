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
    [DisplayName("Query ABM Configuration Response Failure")]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)35083)]
    public static class OnDeviceQueryAbmConfigurationResponseFailure {
        
        // Format the associated message.
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceQueryAbmConfigurationResponseFailure message,NORRIRA.Decoder.Framework.Text.FormatData formatData,NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            if(message.TryDecodeMessage()) {
                // Format any payload
                System.Reflection.MethodInfo formatPayloadMethod = TextUtility.GetFormatMessageMethod("FormatPayload", System.Reflection.Assembly.GetExecutingAssembly());
                if((formatPayloadMethod != null)) {
                    formatPayloadMethod.Invoke(null, new object[] {
                        message,
                        formatData,
                        context});
                }
                formatData.AddField("Number of Rat Settings", (message.NumberOfRatSettings));
                string __prefix__5 = string.Empty;
                if ((message.ListOfSettingsPerRat != null)) {
                    formatData.BeginArray("List of Settings per Rat", string.Empty);
                    foreach (var __element__6 in message.ListOfSettingsPerRat) {
                        formatData.BeginArrayItem(__prefix__5);
                        IeAbmConfigurationPerRat.FormatIE(__element__6, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static bool FormatMessage(Message message,FormatData formatData,TextDecoderContext context) {
            bool formatted = false;
            NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceQueryAbmConfigurationResponseFailure onDeviceQueryAbmConfigurationResponseFailure = (message as NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceQueryAbmConfigurationResponseFailure);
            if ((onDeviceQueryAbmConfigurationResponseFailure != null)) {
                OnDeviceQueryAbmConfigurationResponseFailure.FormatMessage(onDeviceQueryAbmConfigurationResponseFailure, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
