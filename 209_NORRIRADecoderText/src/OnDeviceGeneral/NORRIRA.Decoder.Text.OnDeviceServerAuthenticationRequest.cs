namespace NORRIRA.Decoder.Text.OnDeviceGeneral
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder.Messages.OnDeviceGeneral;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.OnDeviceAbm;
    
    /// <summary>
    ///  Text format class for OnDeviceServerAuthenticationRequest message.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceServerAuthenticationRequest)]
    [System.ComponentModel.DisplayName("Server Authentication Request")]
    public static class OnDeviceServerAuthenticationRequest
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceServerAuthenticationRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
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
                formatData.AddField("ChallengeLength", message.ChallengeLength);
                formatData.BeginIE("ChallengeArray", IeHexString_8bit.GetValueText(message.ChallengeArray));
                IeHexString_8bit.FormatIE(message.ChallengeArray, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        ///  Text format class for OnDeviceServerAuthenticationRequest message.
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceServerAuthenticationRequest castedMsg = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceServerAuthenticationRequest;
            if (castedMsg != null)
            {
                FormatMessage(castedMsg, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
