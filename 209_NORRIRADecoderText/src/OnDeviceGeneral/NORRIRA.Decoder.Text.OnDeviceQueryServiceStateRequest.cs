namespace NORRIRA.Decoder.Text.OnDeviceGeneral
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder.Messages.OnDeviceGeneral;
    
    
    /// <summary>
    /// Text format class for OnDeviceQueryServiceStateRequest message.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceQueryServiceStateRequest)]
    [System.ComponentModel.DisplayName("Query Service State Request")]
    public static class OnDeviceQueryServiceStateRequest
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQueryServiceStateRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Intentionally left blank for messages with no L3 messages.
                // Get reference to the FormatMessage method from the TextUtility class.
                System.Reflection.MethodInfo formatL3Message = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatL3Message != null)
                {
                    // Dynamically invoke the FormatMessage method based on the message type.
                    formatL3Message.Invoke(null, new object[] {
                            message,
                            formatData,
                            context});
                }
            }
        }

        /// <summary>
        ///  Text format class for OnDeviceQueryServiceStateRequest message.
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQueryServiceStateRequest castedMsg = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQueryServiceStateRequest;
            if (castedMsg != null)
            {
                FormatMessage(castedMsg, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
