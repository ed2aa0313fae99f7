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
    [Message(MessageIdentity.ActiveSetUpdateFailure)]
    [DisplayName("Active Set Update Failure (UL-DCCH)")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static class ActiveSetUpdateFailure
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ActiveSetUpdateFailure message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.BeginIE("rrc-TransactionIdentifier",IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
                IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("failureCause",IeFailureCauseWithProtErr.GetValueText(message.failureCause));
                IeFailureCauseWithProtErr.FormatIE(message.failureCause, formatData, context);
                formatData.EndIE();
                if (message.OptionallaterNonCriticalExtensions != null)
                {
                    if (message.OptionallaterNonCriticalExtensions.OptionalactiveSetUpdateFailure_r3_add_ext != null)
                    {
                        formatData.BeginIE("activeSetUpdateFailure-r3-add-ext",IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalactiveSetUpdateFailure_r3_add_ext));
                        IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalactiveSetUpdateFailure_r3_add_ext, formatData, context);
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
            NORRIRA.Decoder.Messages.L3.ActiveSetUpdateFailure decodedMessage = message as NORRIRA.Decoder.Messages.L3.ActiveSetUpdateFailure;
            if (decodedMessage != null) {
                FormatMessage(decodedMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
