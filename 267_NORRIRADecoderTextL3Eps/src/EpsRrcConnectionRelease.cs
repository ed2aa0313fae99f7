namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    /// <summary>
    /// Provides methods to format the RRC Connection Release (DL-DCCH) message.
    /// </summary>
    [Message(NORRIRA.IdentityRepository.MessageIdentity.RrcEpsConnectionRelease)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("RRC Connection Release (DL-DCCH)")]
    public static class EpsRrcConnectionRelease
    {
        /// <summary>
        /// Formats the RRC Connection Release (DL-DCCH) message and adds it to the specified 
        /// Formatdata
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The Formatdata to which to add the formatted RRC Connection
        /// Release (DL-DCCH).</param>
        /// <param name="context">Context object.</param>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionRelease message,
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
        extensionType = ("c1");
            
                break;
        case 1:
        extensionType = ("criticalExtensionsFuture");
            
                break;
        default:
        extensionType = ("Unknown");
            
                break;
        }
        formatData.AddField("Extension Type", extensionType );
    if (message.Optionalc1 != null)
            {
                var c1 = message.Optionalc1;
                string subtype = string.Empty;
                switch (c1._choice_4)
                {
                    case 0:
                        subtype = ("rrcConnectionRelease-r8");
                        break;
                    case 1:
                        subtype = ("spare3");
                        break;
                    case 2:
                        subtype = ("spare2");
                        break;
                    case 3:
                        subtype = ("spare1");
                        break;
                    default:
                        subtype = ("Unknown");
                        break;
                }
                formatData.AddField("Sub Extension Type", subtype );
                if (c1.OptionalrrcConnectionRelease_r8 != null)
                {
                    formatData.BeginIE("RRC Connection Release-r8-IEs", NORRIRA.Decoder.Text.L3Eps.IeRRCConnectionRelease_r8_IEs.GetValueText(c1.OptionalrrcConnectionRelease_r8));
                    NORRIRA.Decoder.Text.L3Eps.IeRRCConnectionRelease_r8_IEs.FormatIE(c1.OptionalrrcConnectionRelease_r8, formatData, context);
                    formatData.EndIE();
                }

                object spare3 = c1.Optionalspare3;

                object spare2 = c1.Optionalspare2;

                object spare1 = c1.Optionalspare1;
            }
            var optionalcriticalExtensionsFuture = message.OptionalcriticalExtensionsFuture; 
             
        }
        
        /// <summary>
        /// Formats the RRC Connection Release (DL-DCCH) message and adds it to the specified
        /// FormatData
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The FormatData to which to add the formatted RRC Connection
        /// Release (DL-DCCH).</param>
        /// <param name="context">Context object.</param>
        /// <returns>True, if the message was formatted, false otherwise.</returns>
        public static bool FormatMessage(
            NORRIRA.DataModel.Message message, 
            FormatData formatData,
            TextDecoderContext context)
        {
            bool isFormatted = false;
 
            if (message is NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionRelease)
            {
                var epsRrcConnectionRelease = message as NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionRelease;
                FormatMessage(epsRrcConnectionRelease, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
