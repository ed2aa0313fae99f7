namespace NORRIRA.Decoder.Text.L3
{
    using System;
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
    [Message(MessageIdentity.RrcConnectionReleaseCcch)]
    [DisplayName("RRC Connection Release (DL-CCCH)")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public static class RrcConnectionReleaseCcch
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.RrcConnectionReleaseCcch message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcCcchDownlinkMessage", Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
                
                string Choicer2Text = String.Empty;
                if (message._choice_2 == 0)
                {
                    Choicer2Text = "r3";
                }
                else if (message._choice_2 == 1)
                {
                    Choicer2Text = "later-than-r3";
                }
                else
                {
                    Choicer2Text = "ERROR Unknown choice";
                }
                formatData.AddField("RRCConnectionRelease-CCCH",Choicer2Text);
                if (message.Optionalr3 != null)
                {
                    formatData.BeginIE("rrcConnectionRelease-CCCH-r3",IeRRCConnectionRelease_CCCH_r3_IEs.GetValueText(message.Optionalr3.rrcConnectionRelease_CCCH_r3));
                    IeRRCConnectionRelease_CCCH_r3_IEs.FormatIE(message.Optionalr3.rrcConnectionRelease_CCCH_r3, formatData, context);
                    formatData.EndIE();
                    if (message.Optionalr3.OptionallaterNonCriticalExtensions != null)
                    {
                        if (message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalrrcConnectionRelease_CCCH_r3_add_ext != null)
                        {
                            formatData.BeginIE("rrcConnectionRelease-CCCH-r3-add-ext",IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalrrcConnectionRelease_CCCH_r3_add_ext));
                            IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalrrcConnectionRelease_CCCH_r3_add_ext, formatData, context);
                            formatData.EndIE();
                        }
                        if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions != null)
                        {
                            formatData.BeginIE("rrcConnectionRelease-v690ext",IeRRCConnectionRelease_CCCH_v690ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.rrcConnectionRelease_v690ext));
                            IeRRCConnectionRelease_CCCH_v690ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.rrcConnectionRelease_v690ext, formatData, context);
                            formatData.EndIE();
                            if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv860NonCriticalExtensions != null)
                            {
                                formatData.BeginIE("rrcConnectionRelease-v860ext",IeRRCConnectionRelease_CCCH_v860ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv860NonCriticalExtensions.rrcConnectionRelease_v860ext));
                                IeRRCConnectionRelease_CCCH_v860ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv860NonCriticalExtensions.rrcConnectionRelease_v860ext, formatData, context);
                                formatData.EndIE();
                                if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions != null)
                                {
                                    formatData.BeginIE("rrcConnectionRelease-va40ext",IeRRCConnectionRelease_va40ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions.rrcConnectionRelease_va40ext));
                                    IeRRCConnectionRelease_va40ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions.rrcConnectionRelease_va40ext, formatData, context);
                                    formatData.EndIE();
                                    if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions.OptionalnonCriticalExtensions != null)
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
                if (message.Optionallater_than_r3 != null)
                {
                    formatData.BeginIE("u-RNTI",IeU_RNTI.GetValueText(message.Optionallater_than_r3.u_RNTI));
                    IeU_RNTI.FormatIE(message.Optionallater_than_r3.u_RNTI, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("rrc-TransactionIdentifier",IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3.rrc_TransactionIdentifier));
                    IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3.rrc_TransactionIdentifier, formatData, context);
                    formatData.EndIE();
                    string CriticalExtensions_2 = String.Empty;
                    if (message.Optionallater_than_r3._choice_4 == 0)
                    {
                        CriticalExtensions_2 = "r4";
                    }
                    else if (message.Optionallater_than_r3._choice_4 == 1)
                    {
                        CriticalExtensions_2 = "criticalExtensions";
                    }
                    else
                    {
                        CriticalExtensions_2 = "ERROR Unknown choice";
                    }
                    formatData.AddField("criticalExtensions",CriticalExtensions_2);
                    if (message.Optionallater_than_r3.Optionalr4 != null)
                    {
                        formatData.BeginIE("rrcConnectionRelease-CCCH-r4",IeRRCConnectionRelease_CCCH_r4_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.rrcConnectionRelease_CCCH_r4));
                        IeRRCConnectionRelease_CCCH_r4_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.rrcConnectionRelease_CCCH_r4, formatData, context);
                        formatData.EndIE();
                        if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions != null)
                        {
                            if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalrrcConnectionRelease_CCCH_r4_add_ext != null)
                            {
                                formatData.BeginIE("rrcConnectionRelease-CCCH-r4-add-ext",IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalrrcConnectionRelease_CCCH_r4_add_ext));
                                IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalrrcConnectionRelease_CCCH_r4_add_ext, formatData, context);
                                formatData.EndIE();
                            }
                            if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1 != null)
                            {
                                formatData.BeginIE("rrcConnectionRelease-v690ext",IeRRCConnectionRelease_CCCH_v690ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.rrcConnectionRelease_v690ext));
                                IeRRCConnectionRelease_CCCH_v690ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.rrcConnectionRelease_v690ext, formatData, context);
                                formatData.EndIE();
                                if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.Optionalv860NonCriticalExtensions_1 != null)
                                {
                                    formatData.BeginIE("rrcConnectionRelease-v860ext",IeRRCConnectionRelease_CCCH_v860ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.Optionalv860NonCriticalExtensions_1.rrcConnectionRelease_v860ext));
                                    IeRRCConnectionRelease_CCCH_v860ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.Optionalv860NonCriticalExtensions_1.rrcConnectionRelease_v860ext, formatData, context);
                                    formatData.EndIE();
                                    if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.Optionalv860NonCriticalExtensions_1.Optionalva40NonCriticalExtensions_1 != null)
                                    {
                                        formatData.BeginIE("rrcConnectionRelease-va40ext",IeRRCConnectionRelease_va40ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.Optionalv860NonCriticalExtensions_1.Optionalva40NonCriticalExtensions_1.rrcConnectionRelease_va40ext));
                                        IeRRCConnectionRelease_va40ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.Optionalv860NonCriticalExtensions_1.Optionalva40NonCriticalExtensions_1.rrcConnectionRelease_va40ext, formatData, context);
                                        formatData.EndIE();
                                        if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.Optionalv860NonCriticalExtensions_1.Optionalva40NonCriticalExtensions_1.OptionalnonCriticalExtensions_1 != null)
                                        {
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (message.Optionallater_than_r3.OptionalcriticalExtensions != null)
                    {
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalgroupIdentity != null)
                        {
                            String group_identity_2_index = String.Empty;
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalgroupIdentity._sequence_1 != null)
                            {
                                formatData.BeginArray("groupIdentity",String.Empty);
                                foreach(NORRIRA.Decoder.Messages.L3.IeGroupReleaseInformation element in message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalgroupIdentity._sequence_1)
                                {
                                    formatData.BeginArrayItem(group_identity_2_index);
                                    IeGroupReleaseInformation.FormatIE(element, formatData, context);
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                        }
                        string CriticalExtensions_3 = String.Empty;
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 0)
                        {
                            CriticalExtensions_3 = "r5";
                        }
                        else if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 1)
                        {
                            CriticalExtensions_3 = "criticalExtensions";
                        }
                        else
                        {
                            CriticalExtensions_3 = "ERROR Unknown choice";
                        }
                        formatData.AddField("criticalExtensions",CriticalExtensions_3);
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5 != null)
                        {
                            formatData.BeginIE("rrcConnectionRelease-CCCH-r5",IeRRCConnectionRelease_CCCH_r5_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.rrcConnectionRelease_CCCH_r5));
                            IeRRCConnectionRelease_CCCH_r5_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.rrcConnectionRelease_CCCH_r5, formatData, context);
                            formatData.EndIE();
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalrrcConnectionRelease_CCCH_r5_add_ext != null)
                            {
                                formatData.BeginIE("rrcConnectionRelease-CCCH-r5-add-ext",IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalrrcConnectionRelease_CCCH_r5_add_ext));
                                IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalrrcConnectionRelease_CCCH_r5_add_ext, formatData, context);
                                formatData.EndIE();
                            }
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2 != null)
                            {
                                formatData.BeginIE("rrcConnectionRelease-v690ext",IeRRCConnectionRelease_CCCH_v690ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.rrcConnectionRelease_v690ext));
                                IeRRCConnectionRelease_CCCH_v690ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.rrcConnectionRelease_v690ext, formatData, context);
                                formatData.EndIE();
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.Optionalv860NonCriticalExtensions_2 != null)
                                {
                                    formatData.BeginIE("rrcConnectionRelease-v860ext",IeRRCConnectionRelease_CCCH_v860ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.Optionalv860NonCriticalExtensions_2.rrcConnectionRelease_v860ext));
                                    IeRRCConnectionRelease_CCCH_v860ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.Optionalv860NonCriticalExtensions_2.rrcConnectionRelease_v860ext, formatData, context);
                                    formatData.EndIE();
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.Optionalv860NonCriticalExtensions_2.Optionalva40NonCriticalExtensions_2 != null)
                                    {
                                        formatData.BeginIE("rrcConnectionRelease-va40ext",IeRRCConnectionRelease_va40ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.Optionalv860NonCriticalExtensions_2.Optionalva40NonCriticalExtensions_2.rrcConnectionRelease_va40ext));
                                        IeRRCConnectionRelease_va40ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.Optionalv860NonCriticalExtensions_2.Optionalva40NonCriticalExtensions_2.rrcConnectionRelease_va40ext, formatData, context);
                                        formatData.EndIE();
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_2.Optionalv860NonCriticalExtensions_2.Optionalva40NonCriticalExtensions_2.OptionalnonCriticalExtensions_2 != null)
                                        {
                                        }
                                    }
                                }
                            }
                        }
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null)
                        {
                        }
                    }
                }
            }
        }
        
        [Obfuscation(Feature = "renaming", Exclude = true)]	
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            bool decoded = false;
            NORRIRA.Decoder.Messages.L3.RrcConnectionReleaseCcch decodedMessage = message as NORRIRA.Decoder.Messages.L3.RrcConnectionReleaseCcch;
            if (decodedMessage != null) {
                FormatMessage(decodedMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
