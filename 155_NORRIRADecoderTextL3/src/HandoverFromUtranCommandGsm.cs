namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using System.Reflection;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// SrsDecoderDefinition for Handover From UTRAN Command-GSM, which is identified by 
    /// 4358.
    /// </summary>
    [Message(MessageIdentity.HandoverFromUtranCommandGsm)]
    [DisplayName("Handover From UTRAN Command-GSM (DL-DCCH)")]
    [global::System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HandoverFromUtranCommandGsm
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.HandoverFromUtranCommandGsm message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                
                string valuestr;
                valuestr = string.Empty;
                if ((message._choice_2==(int)0))
                {
                    valuestr = "r3";
                }
                else if ((message._choice_2==(int)1))
                {
                    valuestr = "later-than-r3";
                }
                else
                {
                    valuestr = "ERROR Unknown choice";
                }
                formatData.AddField("HandoverFromUTRANCommand-GSM", valuestr);
                if ((message.Optionalr3 != null))
                {
                    formatData.BeginIE("handoverFromUTRANCommand-GSM-r3", IeHandoverFromUTRANCommand_GSM_r3_IEs.GetValueText(message.Optionalr3.handoverFromUTRANCommand_GSM_r3));
                    IeHandoverFromUTRANCommand_GSM_r3_IEs.FormatIE(message.Optionalr3.handoverFromUTRANCommand_GSM_r3, formatData, context);
                    formatData.EndIE();
                    if ((message.Optionalr3.OptionallaterNonCriticalExtensions != null))
                    {
                        if ((message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalhandoverFromUTRANCommand_GSM_r3_add_ext != null))
                        {
                            formatData.BeginIE("handoverFromUTRANCommand-GSM-r3-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalhandoverFromUTRANCommand_GSM_r3_add_ext));
                            NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalhandoverFromUTRANCommand_GSM_r3_add_ext, formatData, context);
                            formatData.EndIE();
                        }
                        if ((message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions != null))
                        {
                            formatData.BeginIE("handoverFromUTRANCommand-GSM-v690ext", IeHandoverFromUTRANCommand_GSM_v690ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.handoverFromUTRANCommand_GSM_v690ext));
                            IeHandoverFromUTRANCommand_GSM_v690ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.handoverFromUTRANCommand_GSM_v690ext, formatData, context);
                            formatData.EndIE();
                            if ((message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv860NonCriticalExtensions != null))
                            {
                                formatData.BeginIE("handoverFromUTRANCommand-GSM-v860ext", IeHandoverFromUTRANCommand_GSM_v860ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv860NonCriticalExtensions.handoverFromUTRANCommand_GSM_v860ext));
                                IeHandoverFromUTRANCommand_GSM_v860ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv860NonCriticalExtensions.handoverFromUTRANCommand_GSM_v860ext, formatData, context);
                                formatData.EndIE();
                                if ((message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv860NonCriticalExtensions.OptionalnonCriticalExtensions != null))
                                {
                                }
                            }
                        }
                    }
                }
                if ((message.Optionallater_than_r3 != null))
                {
                    formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3.rrc_TransactionIdentifier));
                    IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3.rrc_TransactionIdentifier, formatData, context);
                    formatData.EndIE();
                    valuestr = string.Empty;
                    if ((message.Optionallater_than_r3._choice_4==(int)0))
                    {
                        valuestr = "r6";
                    }
                    else if ((message.Optionallater_than_r3._choice_4==(int)1))
                    {
                        valuestr = "criticalExtensions";
                    }
                    else
                    {
                        valuestr = "ERROR Unknown choice";
                    }
                    formatData.AddField("criticalExtensions", valuestr);
                    if ((message.Optionallater_than_r3.Optionalr6 != null))
                    {
                        formatData.BeginIE("handoverFromUTRANCommand-GSM-r6", IeHandoverFromUTRANCommand_GSM_r6_IEs.GetValueText(message.Optionallater_than_r3.Optionalr6.handoverFromUTRANCommand_GSM_r6));
                        IeHandoverFromUTRANCommand_GSM_r6_IEs.FormatIE(message.Optionallater_than_r3.Optionalr6.handoverFromUTRANCommand_GSM_r6, formatData, context);
                        formatData.EndIE();
                        if ((message.Optionallater_than_r3.Optionalr6.OptionalhandoverFromUTRANCommand_GSM_r6_add_ext != null))
                        {
                            formatData.BeginIE("handoverFromUTRANCommand-GSM-r6-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.Optionalr6.OptionalhandoverFromUTRANCommand_GSM_r6_add_ext));
                            NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.Optionalr6.OptionalhandoverFromUTRANCommand_GSM_r6_add_ext, formatData, context);
                            formatData.EndIE();
                        }
                        if ((message.Optionallater_than_r3.Optionalr6.Optionalv860NonCriticalExtensions_1 != null))
                        {
                            formatData.BeginIE("handoverFromUTRANCommand-GSM-v860ext", IeHandoverFromUTRANCommand_GSM_v860ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr6.Optionalv860NonCriticalExtensions_1.handoverFromUTRANCommand_GSM_v860ext));
                            IeHandoverFromUTRANCommand_GSM_v860ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr6.Optionalv860NonCriticalExtensions_1.handoverFromUTRANCommand_GSM_v860ext, formatData, context);
                            formatData.EndIE();
                            if ((message.Optionallater_than_r3.Optionalr6.Optionalv860NonCriticalExtensions_1.OptionalnonCriticalExtensions_1 != null))
                            {
                            }
                        }
                    }
                    if ((message.Optionallater_than_r3.OptionalcriticalExtensions != null))
                    {
                    }
                }
            }
        }
        
        [Obfuscation(Feature="renaming", Exclude=true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded;
            decoded = false;
            NORRIRA.Decoder.Messages.L3.HandoverFromUtranCommandGsm unwrappedMessage;
            unwrappedMessage = message as NORRIRA.Decoder.Messages.L3.HandoverFromUtranCommandGsm;
            if ((unwrappedMessage != null))
            {
                FormatMessage(unwrappedMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
