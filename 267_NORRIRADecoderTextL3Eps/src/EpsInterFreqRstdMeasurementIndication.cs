namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    /// <summary>
    /// Provides methods to format the Inter-Freq RSTD Measurement Indication (UL-DCCH) message.
    /// </summary>
    [Message(NORRIRA.IdentityRepository.MessageIdentity.RrcEpsInterFreqRsdtMeasurementIndication)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Inter-Freq RSTD Measurement Indication (UL-DCCH)")]
    public static class EpsInterFreqRstdMeasurementIndication
    {
        /// <summary>
        /// Formats the Inter-Freq RSTD Measurement Indication (UL-DCCH) message and adds it
        /// to the specified Formatdata
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The Formatdata to which to add the formatted Inter-Freq
        /// RSTD Measurement Indication (UL-DCCH).</param>
        /// <param name="context">Context object.</param>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.L3Eps.EpsInterFreqRstdMeasurementIndication message,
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
                {
                    extensionType = "c1" ;
                    break; 
                }
                case 1:
                {
                    extensionType = "criticalExtensionsFuture" ;
                                 
                    break; 
                }
                default:
                {
                    extensionType = "Unknown" ;
                    break; 
                }
            }
            formatData.AddField("Extension Type", extensionType );
        if (message.Optionalc1 != null)
        {
                    var c1 = message.Optionalc1; 
            string subtype = string.Empty;
            switch (c1._choice_4)
            {
                case 0:
                    subtype = ("interFreqRSTDMeasurementIndication-r10");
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
            if (c1.OptionalinterFreqRSTDMeasurementIndication_r10 != null)
            {
                formatData.BeginIE("Inter-Freq RSTD Measurement Indication-r10-IEs", NORRIRA.Decoder.Text.L3Eps.IeInterFreqRSTDMeasurementIndication_r10_IEs.GetValueText(c1.OptionalinterFreqRSTDMeasurementIndication_r10));
                NORRIRA.Decoder.Text.L3Eps.IeInterFreqRSTDMeasurementIndication_r10_IEs.FormatIE(c1.OptionalinterFreqRSTDMeasurementIndication_r10, formatData, context);
                formatData.EndIE();
            }
            
            object spare3 = c1.Optionalspare3;
            
            object spare2 = c1.Optionalspare2;
            
            object spare1 = c1.Optionalspare1;
        }
        object criticalExtensionsFuture = message.OptionalcriticalExtensionsFuture; 
             
        }
        
        /// <summary>
        /// Formats the Inter-Freq RSTD Measurement Indication (UL-DCCH) message and adds it
        /// to the specified FormatData
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The FormatData to which to add the formatted Inter-Freq
        /// RSTD Measurement Indication (UL-DCCH).</param>
        /// <param name="context">Context object.</param>
        /// <returns>True, if the message was formatted, false otherwise.</returns>
        public static bool FormatMessage(
            NORRIRA.DataModel.Message message, 
            FormatData formatData,
            TextDecoderContext context)
        {
            bool isFormatted = false;
 
            if (message is NORRIRA.Decoder.Messages.L3Eps.EpsInterFreqRstdMeasurementIndication)
            {
                var epsInterFreqRstdMeasurementIndication = message as NORRIRA.Decoder.Messages.L3Eps.EpsInterFreqRstdMeasurementIndication;
                FormatMessage(epsInterFreqRstdMeasurementIndication, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
