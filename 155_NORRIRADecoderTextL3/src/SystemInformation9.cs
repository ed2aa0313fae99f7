namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using System.Reflection;
    using Messages.L3;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    
    /// <summary>
    /// Used by the Text decoder to format L3.SystemInformation9 message
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
    [DisplayName("System Information Type 9")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)1540)]
    public static class SystemInformation9
    {
        /// <summary>Format the SystemInformation9 message.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(Messages.L3.SystemInformation9 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }
                
                formatData.BeginIE(IeRACHControlParameters.GetName(message.rach), IeRACHControlParameters.GetValueText(message.rach));
                IeRACHControlParameters.FormatIE(message.rach, formatData, context);
                formatData.EndIE();
                
                formatData.BeginIE(IeSystemInformation9_RestOctets.GetName(message.RestOctets), IeSystemInformation9_RestOctets.GetValueText(message.RestOctets));
                IeSystemInformation9_RestOctets.FormatIE(message.RestOctets, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary>Format the SystemInformation9 message using dynamic calling.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns>True if message was handled, false otherwise.</returns>
        [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            
            Messages.L3.SystemInformation9 systemInformation9Message = message as Messages.L3.SystemInformation9;
            if (systemInformation9Message != null)
            {
                FormatMessage(systemInformation9Message, formatData, context);
                formatted = true;
            }
            
            return formatted;
        }
        
        /// <summary>Get additional information for this message type.</summary>
        /// <param name="message">The message.</param>
        /// <returns>Additional information.</returns>
        public static string GetAdditionalInfoText(this Messages.L3.SystemInformation9 message)
        {
            if (message.TryDecodeMessage())
            {
                string additionalInfo = string.Empty;
                
                if (message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber, 0) != 0)
                {
                    additionalInfo = string.Format("ARFCN {0}", message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber, 0));
                }
                
                return additionalInfo;
            }
            
            return string.Empty;
        }
        
        /// <summary>Get additional information for this message type using dynamic calling.</summary>
        /// <param name="message">The message.</param>
        /// <returns>Additional information.</returns>
        [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
        public static string GetAdditionalInfoText(DataModel.Message message)
        {
            string additionalInfo = string.Empty;
            
            Messages.L3.SystemInformation9 systemInformation9Message = message as Messages.L3.SystemInformation9;
            if (systemInformation9Message != null)
            {
                additionalInfo = GetAdditionalInfoText(systemInformation9Message);
            }
                
            return additionalInfo;
        }
        
        /// <summary>Create a GetAdditionalInfoTextHandler for this message type.</summary>
        /// <returns>GetAdditionalInfoTextHandler for this message type.</returns>
        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }
    }
}
