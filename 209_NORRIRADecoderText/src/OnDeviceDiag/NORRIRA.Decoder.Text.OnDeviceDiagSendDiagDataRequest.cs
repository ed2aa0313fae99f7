namespace NORRIRA.Decoder.Text.OnDeviceDiag
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder.Messages.OnDeviceDiag;
    
    /// <summary>
    ///  Text format class for OnDeviceDiagSendDiagDataRequest message.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceDiagSendDiagDataRequest)]
    [System.ComponentModel.DisplayName("Diag Send Data Request")]
    public static class OnDeviceDiagSendDiagDataRequest
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagSendDiagDataRequest message, FormatData formatData, TextDecoderContext context)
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
                string textMsg = string.Empty;
                if ((message.PayLoad != null))
                {
                    formatData.BeginArray("PayLoad", string.Empty);
                    foreach (byte r in message.PayLoad)
                    {
                        textMsg = string.Format("{0}", r);
                        formatData.BeginArrayItem(textMsg);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        ///  Text format class for OnDeviceDiagSendDiagDataRequest message.
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagSendDiagDataRequest castedMsg = message as NORRIRA.Decoder.Messages.OnDeviceDiag.OnDeviceDiagSendDiagDataRequest;
            if (castedMsg != null)
            {
                FormatMessage(castedMsg, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
