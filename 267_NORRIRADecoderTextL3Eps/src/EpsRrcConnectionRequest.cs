namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    /// <summary>
    /// Provides methods to format the RRC Connection Request (UL-CCCH) message.
    /// </summary>
    [Message(NORRIRA.IdentityRepository.MessageIdentity.RrcEpsConnectionRequest)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("RRC Connection Request (UL-CCCH)")]
    public static class EpsRrcConnectionRequest
    {
        /// <summary>
        /// Formats the RRC Connection Request (UL-CCCH) message and adds it to the specified 
        /// Formatdata
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The Formatdata to which to add the formatted RRC Connection
        /// Request (UL-CCCH).</param>
        /// <param name="context">Context object.</param>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionRequest message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
            // message cannot be decoded
            return;
            }
        MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(
        "NORRIRA.Decoder.Text.SharedUtility.IeRadioResourceControlMessageType", Assembly.GetExecutingAssembly());
            
        if (formatMethod != null)
        {
        formatMethod.Invoke(
        null,
        new object[] { message, formatData, context });
            
        }
        string extensionType = string.Empty;
        switch (message._choice_2)
        {
        case 0:
        extensionType = ("rrcConnectionRequest-r8");
            
                break;
        case 1:
        extensionType = ("criticalExtensionsFuture");
            
                break;
        default:
        extensionType = ("Unknown");
            
                break;
        }
        formatData.AddField("Extension Type", extensionType );
    if (message.OptionalrrcConnectionRequest_r8 != null)
            {
                formatData.BeginIE("RRC Connection Request-r8-IEs", NORRIRA.Decoder.Text.L3Eps.IeRRCConnectionRequest_r8_IEs.GetValueText(message.OptionalrrcConnectionRequest_r8));
                NORRIRA.Decoder.Text.L3Eps.IeRRCConnectionRequest_r8_IEs.FormatIE(message.OptionalrrcConnectionRequest_r8, formatData, context);
                formatData.EndIE();
            }
            var optionalcriticalExtensionsFuture = message.OptionalcriticalExtensionsFuture; 
             
        }
        
        /// <summary>
        /// Formats the RRC Connection Request (UL-CCCH) message and adds it to the specified
        /// FormatData
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The FormatData to which to add the formatted RRC Connection
        /// Request (UL-CCCH).</param>
        /// <param name="context">Context object.</param>
        /// <returns>True, if the message was formatted, false otherwise.</returns>
        public static bool FormatMessage(
            NORRIRA.DataModel.Message message, 
            FormatData formatData,
            TextDecoderContext context)
        {
            bool isFormatted = false;
 
            if (message is NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionRequest)
            {
                var epsRrcConnectionRequest = message as NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionRequest;
                FormatMessage(epsRrcConnectionRequest, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
