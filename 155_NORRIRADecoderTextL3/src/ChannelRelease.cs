namespace NORRIRA.Decoder.Text.L3
{
    using System.ComponentModel;
    using System.Text;
    using System.Reflection;
    using Messages.L3;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    
    /// <summary>
    /// Used by the Text decoder to format L3.ChannelRelease message
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
    [DisplayName("Channel Release")]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)1549)]
    public static class ChannelRelease
    {
        /// <summary>Format the ChannelRelease message.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(Messages.L3.ChannelRelease message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }
                
                formatData.BeginIE(IeRrCause.GetName(message.RrCause), IeRrCause.GetValueText(message.RrCause));
                IeRrCause.FormatIE(message.RrCause, formatData, context);
                formatData.EndIE();
                
                if (message.OptionalBaRange != null) 
                {
                    formatData.BeginIE(IeBaRange.GetName(message.OptionalBaRange), IeBaRange.GetValueText(message.OptionalBaRange));
                    IeBaRange.FormatIE(message.OptionalBaRange, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalGroupChannelDescription != null) 
                {
                    formatData.BeginIE(IeGroupChannelDescription.GetName(message.OptionalGroupChannelDescription), IeGroupChannelDescription.GetValueText(message.OptionalGroupChannelDescription));
                    IeGroupChannelDescription.FormatIE(message.OptionalGroupChannelDescription, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalGroupCipherKeyNumber != null) 
                {
                    formatData.BeginIE(IeGroupCipherKeyNumber.GetName(message.OptionalGroupCipherKeyNumber), IeGroupCipherKeyNumber.GetValueText(message.OptionalGroupCipherKeyNumber));
                    IeGroupCipherKeyNumber.FormatIE(message.OptionalGroupCipherKeyNumber, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalGprsResumption != null) 
                {
                    formatData.BeginIE(IeGprsResumption.GetName(message.OptionalGprsResumption), IeGprsResumption.GetValueText(message.OptionalGprsResumption));
                    IeGprsResumption.FormatIE(message.OptionalGprsResumption, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalBaPref != null) 
                {
                    formatData.BeginIE(IeBAListPref.GetName(message.OptionalBaPref), IeBAListPref.GetValueText(message.OptionalBaPref));
                    IeBAListPref.FormatIE(message.OptionalBaPref, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalUtranFreq != null) 
                {
                    formatData.BeginIE(IeUtranFreqList.GetName(message.OptionalUtranFreq), IeUtranFreqList.GetValueText(message.OptionalUtranFreq));
                    IeUtranFreqList.FormatIE(message.OptionalUtranFreq, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalCellChannelDescription != null) 
                {
                    formatData.BeginIE(IeCellChannelDescription.GetName(message.OptionalCellChannelDescription), IeCellChannelDescription.GetValueText(message.OptionalCellChannelDescription));
                    IeCellChannelDescription.FormatIE(message.OptionalCellChannelDescription, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalCellSelectionIndicatorAfterReleaseOfAllTchAndSdcch != null) 
                {
                    formatData.BeginIE(IeCellSelectionIndicatorAfterReleaseOfAllTchAndSdcch.GetName(message.OptionalCellSelectionIndicatorAfterReleaseOfAllTchAndSdcch), IeCellSelectionIndicatorAfterReleaseOfAllTchAndSdcch.GetValueText(message.OptionalCellSelectionIndicatorAfterReleaseOfAllTchAndSdcch));
                    IeCellSelectionIndicatorAfterReleaseOfAllTchAndSdcch.FormatIE(message.OptionalCellSelectionIndicatorAfterReleaseOfAllTchAndSdcch, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalEnchancedDtmCsReleaseIndication != null) 
                {
                    formatData.BeginIE(IeEnhancedDtmCsReleaseIndication.GetName(message.OptionalEnchancedDtmCsReleaseIndication), IeEnhancedDtmCsReleaseIndication.GetValueText(message.OptionalEnchancedDtmCsReleaseIndication));
                    IeEnhancedDtmCsReleaseIndication.FormatIE(message.OptionalEnchancedDtmCsReleaseIndication, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalVgcsCipheringParameters != null) 
                {
                    formatData.BeginIE(IeVgcsCipheringParameters.GetName(message.OptionalVgcsCipheringParameters), IeVgcsCipheringParameters.GetValueText(message.OptionalVgcsCipheringParameters));
                    IeVgcsCipheringParameters.FormatIE(message.OptionalVgcsCipheringParameters, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalGroupChannelDescription2 != null) 
                {
                    formatData.BeginIE(IeGroupChannelDescription2.GetName(message.OptionalGroupChannelDescription2), IeGroupChannelDescription2.GetValueText(message.OptionalGroupChannelDescription2));
                    IeGroupChannelDescription2.FormatIE(message.OptionalGroupChannelDescription2, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalTalkerIdentity != null) 
                {
                    formatData.BeginIE(IeTalkerIdentity.GetName(message.OptionalTalkerIdentity), IeTalkerIdentity.GetValueText(message.OptionalTalkerIdentity));
                    IeTalkerIdentity.FormatIE(message.OptionalTalkerIdentity, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalTalkerPriorityStatus != null) 
                {
                    formatData.BeginIE(IeTalkerPriorityStatus.GetName(message.OptionalTalkerPriorityStatus), IeTalkerPriorityStatus.GetValueText(message.OptionalTalkerPriorityStatus));
                    IeTalkerPriorityStatus.FormatIE(message.OptionalTalkerPriorityStatus, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalVgcsAmrConfiguration != null) 
                {
                    formatData.BeginIE(IeVgcsAmrConfiguration.GetName(message.OptionalVgcsAmrConfiguration), IeVgcsAmrConfiguration.GetValueText(message.OptionalVgcsAmrConfiguration));
                    IeVgcsAmrConfiguration.FormatIE(message.OptionalVgcsAmrConfiguration, formatData, context);
                    formatData.EndIE();
                }
                
                if (message.OptionalIndividualPriorities != null) 
                {
                    formatData.BeginIE(IeIndividualPriorities.GetName(message.OptionalIndividualPriorities), IeIndividualPriorities.GetValueText(message.OptionalIndividualPriorities));
                    IeIndividualPriorities.FormatIE(message.OptionalIndividualPriorities, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        
        /// <summary>Format the ChannelRelease message using dynamic calling.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns>True if message was handled, false otherwise.</returns>
        [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            
            Messages.L3.ChannelRelease channelReleaseMessage = message as Messages.L3.ChannelRelease;
            if (channelReleaseMessage != null)
            {
                FormatMessage(channelReleaseMessage, formatData, context);
                formatted = true;
            }
            
            return formatted;
        }
    }
}
