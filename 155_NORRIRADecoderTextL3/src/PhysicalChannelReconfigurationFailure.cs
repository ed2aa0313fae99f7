namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.SharedUtility;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using IeAsn1PerDynamicBitString = NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString;
    
    [GeneratedCode(tool: "EMPSL", version: "2.0 (C#.NET)")]
    [Message(MessageIdentity.PhysicalChannelReconfigurationFailure)]
    [DisplayName("Physical Channel Reconfiguration Failure (UL-DCCH)")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static class PhysicalChannelReconfigurationFailure
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PhysicalChannelReconfigurationFailure message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
                
                if (message.Optionalrrc_TransactionIdentifier != null)
                {
                    formatData.BeginIE("rrc-TransactionIdentifier",IeRRC_TransactionIdentifier.GetValueText(message.Optionalrrc_TransactionIdentifier));
                    IeRRC_TransactionIdentifier.FormatIE(message.Optionalrrc_TransactionIdentifier, formatData, context);
                    formatData.EndIE();
                }
                formatData.BeginIE("failureCause",IeFailureCauseWithProtErr.GetValueText(message.failureCause));
                IeFailureCauseWithProtErr.FormatIE(message.failureCause, formatData, context);
                formatData.EndIE();
                if (message.OptionallaterNonCriticalExtensions != null)
                {
                    if (message.OptionallaterNonCriticalExtensions.OptionalphysicalChannelReconfigurationFailure_r3_add_ext != null)
                    {
                        formatData.BeginIE("physicalChannelReconfigurationFailure-r3-add-ext",IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalphysicalChannelReconfigurationFailure_r3_add_ext));
                        IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalphysicalChannelReconfigurationFailure_r3_add_ext, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionallaterNonCriticalExtensions.OptionalnonCriticalExtensions != null)
                    {
                    }
                }
            }
        }
        
        [Obfuscation(Feature = "renaming", Exclude = true)]	
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            bool decoded = false;
            NORRIRA.Decoder.Messages.L3.PhysicalChannelReconfigurationFailure decodedMessage = message as NORRIRA.Decoder.Messages.L3.PhysicalChannelReconfigurationFailure;
            if (decodedMessage != null) {
                FormatMessage(decodedMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
