namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    /// <summary>
    /// Provides methods to format the RRC Connection Reconfiguration Complete (UL-DCCH) message.
    /// </summary>
    [Message(NORRIRA.IdentityRepository.MessageIdentity.RrcEpsConectionReconfigurationComplete)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("RRC Connection Reconfiguration Complete (UL-DCCH)")]
    public static class EpsRrcConnectionReconfigurationComplete
    {
        /// <summary>
        /// Formats the RRC Connection Reconfiguration Complete (UL-DCCH) message and adds it
        /// to the specified Formatdata
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The Formatdata to which to add the formatted RRC Connection
        /// Reconfiguration Complete (UL-DCCH).</param>
        /// <param name="context">Context object.</param>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReconfigurationComplete message,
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
        formatData.BeginIE("RRC Transaction Identifier", NORRIRA.Decoder.Text.L3Eps.IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
        NORRIRA.Decoder.Text.L3Eps.IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
        formatData.EndIE();
        string extensionType = string.Empty;
        switch (message._choice_2)
        {
        case 0:
        extensionType = ("rrcConnectionReconfigurationComplete-r8");
            
                break;
        case 1:
        extensionType = ("criticalExtensionsFuture");
            
                break;
        default:
        extensionType = ("Unknown");
            
                break;
        }
        formatData.AddField("Extension Type", extensionType );
    if (message.OptionalrrcConnectionReconfigurationComplete_r8 != null)
            {
                formatData.BeginIE("RRC Connection Reconfiguration Complete-r8-IEs", NORRIRA.Decoder.Text.L3Eps.IeRRCConnectionReconfigurationComplete_r8_IEs.GetValueText(message.OptionalrrcConnectionReconfigurationComplete_r8));
                NORRIRA.Decoder.Text.L3Eps.IeRRCConnectionReconfigurationComplete_r8_IEs.FormatIE(message.OptionalrrcConnectionReconfigurationComplete_r8, formatData, context);
                formatData.EndIE();
            }
            var optionalcriticalExtensionsFuture = message.OptionalcriticalExtensionsFuture; 
             
        }
        
        /// <summary>
        /// Formats the RRC Connection Reconfiguration Complete (UL-DCCH) message and adds it
        /// to the specified FormatData
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The FormatData to which to add the formatted RRC Connection
        /// Reconfiguration Complete (UL-DCCH).</param>
        /// <param name="context">Context object.</param>
        /// <returns>True, if the message was formatted, false otherwise.</returns>
        public static bool FormatMessage(
            NORRIRA.DataModel.Message message, 
            FormatData formatData,
            TextDecoderContext context)
        {
            bool isFormatted = false;
 
            if (message is NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReconfigurationComplete)
            {
                var epsRrcConnectionReconfigurationComplete = message as NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReconfigurationComplete;
                FormatMessage(epsRrcConnectionReconfigurationComplete, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
