namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.DataModel;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Text.SharedUtility;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    /// <summary>
    /// Text decoder for message UraUpdateConfirm
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), ObfuscationAttribute(Feature="renaming", Exclude=true), MessageAttribute(IdentityRepository.MessageIdentity.WcdmaRrcDlDcchUraUpdateConfirm), DisplayName("URA Update Confirm (DL-DCCH)")]
    public static class UraUpdateConfirm
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.UraUpdateConfirm message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if(formatMessageMethod != null){ formatMessageMethod.Invoke(null, new object[] { message, formatData, context });}
    
                    { string _txt = string.Empty;
                        if (message._choice_2 == 0)
                        {
                            _txt = "r3";
                        } 
                        else if (message._choice_2 == 1)
                        {
                            _txt = "later-than-r3";
                        } 
                        else
                        {
                            _txt = "ERROR Unknown choice";
                        }
                        formatData.AddField("URAUpdateConfirm", _txt);
                    }
    
    
                    if (message.Optionalr3 != null)
                    {
                        formatData.BeginIE("uraUpdateConfirm-r3", IeURAUpdateConfirm_r3_IEs.GetValueText(message.Optionalr3.uraUpdateConfirm_r3));
                        IeURAUpdateConfirm_r3_IEs.FormatIE(message.Optionalr3.uraUpdateConfirm_r3, formatData, context);
                        formatData.EndIE();
    
    
                        if (message.Optionalr3.OptionallaterNonCriticalExtensions != null)
                        {
                            if (message.Optionalr3.OptionallaterNonCriticalExtensions.OptionaluraUpdateConfirm_r3_add_ext != null)
                            {
                                formatData.BeginIE("uraUpdateConfirm-r3-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionaluraUpdateConfirm_r3_add_ext));
                                IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionaluraUpdateConfirm_r3_add_ext, formatData, context);
                                formatData.EndIE();
    
                            }
                            if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions != null)
                            {
                                formatData.BeginIE("uraUpdateConfirm-v690ext", IeURAUpdateConfirm_v690ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.uraUpdateConfirm_v690ext));
                                IeURAUpdateConfirm_v690ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.uraUpdateConfirm_v690ext, formatData, context);
                                formatData.EndIE();
                            }
                        }
                    }
    
    
                    if (message.Optionallater_than_r3 != null)
                    {
                        formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3.rrc_TransactionIdentifier));
                        IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3.rrc_TransactionIdentifier, formatData, context);
                        formatData.EndIE();
    
                        { string _txt = string.Empty;
                            if (message.Optionallater_than_r3._choice_4 == 0)
                            {
                                _txt = "r5";
                            } 
                            else if (message.Optionallater_than_r3._choice_4 == 1)
                            {
                                _txt = "criticalExtensions";
                            } 
                            else
                            {
                                _txt = "ERROR Unknown choice";
                            }
                            formatData.AddField("criticalExtensions", _txt);
                        }
    
    
                        if (message.Optionallater_than_r3.Optionalr5 != null)
                        {
                            formatData.BeginIE("uraUpdateConfirm-r5", IeURAUpdateConfirm_r5_IEs.GetValueText(message.Optionallater_than_r3.Optionalr5.uraUpdateConfirm_r5));
                            IeURAUpdateConfirm_r5_IEs.FormatIE(message.Optionallater_than_r3.Optionalr5.uraUpdateConfirm_r5, formatData, context);
                            formatData.EndIE();
    
    
                            if (message.Optionallater_than_r3.Optionalr5.Optionalv690NonCriticalExtensions_1 != null)
                            {
                                formatData.BeginIE("uraUpdateConfirm-v690ext", IeURAUpdateConfirm_v690ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr5.Optionalv690NonCriticalExtensions_1.uraUpdateConfirm_v690ext));
                                IeURAUpdateConfirm_v690ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr5.Optionalv690NonCriticalExtensions_1.uraUpdateConfirm_v690ext, formatData, context);
                                formatData.EndIE();
                            }
                        }
    
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions != null)
                        {
                            { string _txt = string.Empty;
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 0)
                                {
                                    _txt = "r7";
                                } 
                                else if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 1)
                                {
                                    _txt = "criticalExtensions";
                                } 
                                else
                                {
                                    _txt = "ERROR Unknown choice";
                                }
                                formatData.AddField("criticalExtensions", _txt);
                            }
    
    
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7 != null)
                            {
                                formatData.BeginIE("uraUpdateConfirm-r7", IeURAUpdateConfirm_r7_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.uraUpdateConfirm_r7));
                                IeURAUpdateConfirm_r7_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.uraUpdateConfirm_r7, formatData, context);
                                formatData.EndIE();
    
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.OptionaluraUpdateConfirm_r7_add_ext != null)
                                {
                                    formatData.BeginIE("uraUpdateConfirm-r7-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.OptionaluraUpdateConfirm_r7_add_ext));
                                    IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.OptionaluraUpdateConfirm_r7_add_ext, formatData, context);
                                    formatData.EndIE();
    
                                }
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv860NonCriticalExtensions != null)
                                {
                                    formatData.BeginIE("uraUpdateConfirm-v860ext", IeURAUpdateConfirm_v860ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv860NonCriticalExtensions.uraUpdateConfirm_v860ext));
                                    IeURAUpdateConfirm_v860ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv860NonCriticalExtensions.uraUpdateConfirm_v860ext, formatData, context);
                                    formatData.EndIE();
                                }
                            }
                        }
                    }
            }
        }
        
        [ObfuscationAttribute(Feature="renaming", Exclude=true)]
        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean handled = false;
            
                NORRIRA.Decoder.Messages.L3.UraUpdateConfirm UraUpdateConfirm = message as NORRIRA.Decoder.Messages.L3.UraUpdateConfirm;
                if (UraUpdateConfirm != null)
                {
                    FormatMessage(UraUpdateConfirm, formatData, context);
                    handled = true;
                }
            
            return handled;
        }
    }
}
