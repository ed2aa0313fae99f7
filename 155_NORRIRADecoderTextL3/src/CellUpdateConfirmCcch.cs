namespace NORRIRA.Decoder.Text.L3 {
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.DataModel;
    using IdentityRepository = NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Cell Update Confirm (DL-CCCH)")]
    [Message((IdentityRepository.MessageIdentity) 0x1300)]
    public static class CellUpdateConfirmCcch {

        private static void FormatMessage(Messages.L3.CellUpdateConfirmCcch message, FormatData formatData, TextDecoderContext context) {
            if(message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcCcchDownlinkMessage", Assembly.GetExecutingAssembly());
                if (method != null) { method.Invoke(null, new object[] { message, formatData, context }); }

                var tempString_2 = string.Empty;
                if (message._choice_2 == 0) tempString_2 = "r3";
                else if (message._choice_2 == 1) tempString_2 = "later-than-r3";
                else tempString_2 = "ERROR Unknown choice";
                formatData.AddField("CellUpdateConfirm-CCCH", tempString_2);
                if(message.Optionalr3 != null)
                {
                    formatData.BeginIE("u-RNTI", IeU_RNTI.GetValueText(message.Optionalr3.u_RNTI));
                    IeU_RNTI.FormatIE(message.Optionalr3.u_RNTI, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("cellUpdateConfirm-r3", IeCellUpdateConfirm_r3_IEs.GetValueText(message.Optionalr3.cellUpdateConfirm_r3));
                    IeCellUpdateConfirm_r3_IEs.FormatIE(message.Optionalr3.cellUpdateConfirm_r3, formatData, context);
                    formatData.EndIE();
                    if (message.Optionalr3.OptionallaterNonCriticalExtensions != null) {
                        if (message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalcellUpdateConfirm_CCCH_r3_add_ext != null) {
                            formatData.BeginIE("cellUpdateConfirm-CCCH-r3-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalcellUpdateConfirm_CCCH_r3_add_ext));
                            IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalcellUpdateConfirm_CCCH_r3_add_ext, formatData, context);
                            formatData.EndIE();
                        }
                        if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions != null) {
                            formatData.BeginIE("cellUpdateConfirm-v4b0ext", IeCellUpdateConfirm_v4b0ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.cellUpdateConfirm_v4b0ext));
                            IeCellUpdateConfirm_v4b0ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.cellUpdateConfirm_v4b0ext, formatData, context);
                            formatData.EndIE();
                            if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions != null) {
                                formatData.BeginIE("cellUpdateConfirm-v590ext", IeCellUpdateConfirm_v590ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.cellUpdateConfirm_v590ext));
                                IeCellUpdateConfirm_v590ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.cellUpdateConfirm_v590ext, formatData, context);
                                formatData.EndIE();
                                if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions != null) {
                                    formatData.BeginIE("cellUpdateConfirm-v5d0ext", IeCellUpdateConfirm_v5d0ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.cellUpdateConfirm_v5d0ext));
                                    IeCellUpdateConfirm_v5d0ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.cellUpdateConfirm_v5d0ext, formatData, context);
                                    formatData.EndIE();
                                    if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.Optionalv690NonCriticalExtensions != null) {
                                        formatData.BeginIE("cellUpdateConfirm-v690ext", IeCellUpdateConfirm_v690ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.Optionalv690NonCriticalExtensions.cellUpdateConfirm_v690ext));
                                        IeCellUpdateConfirm_v690ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.Optionalv690NonCriticalExtensions.cellUpdateConfirm_v690ext, formatData, context);
                                        formatData.EndIE();
                                        _ = message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.Optionalv690NonCriticalExtensions.OptionalnonCriticalExtensions;
                                    }
                                }
                            }
                        }
                    }
                }
                if(message.Optionallater_than_r3 != null)
                {
                    formatData.BeginIE("u-RNTI", IeU_RNTI.GetValueText(message.Optionallater_than_r3.u_RNTI));
                    IeU_RNTI.FormatIE(message.Optionallater_than_r3.u_RNTI, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3.rrc_TransactionIdentifier));
                    IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3.rrc_TransactionIdentifier, formatData, context);
                    formatData.EndIE();
                    var tempString_4 = string.Empty;
                    if (message.Optionallater_than_r3._choice_4 == 0) tempString_4 = "r4";
                    else if (message.Optionallater_than_r3._choice_4 == 1) tempString_4 = "criticalExtensions";
                    else tempString_4 = "ERROR Unknown choice";
                    formatData.AddField("criticalExtensions", tempString_4);
                    if (message.Optionallater_than_r3.Optionalr4 != null) {
                        formatData.BeginIE("cellUpdateConfirm-r4", IeCellUpdateConfirm_r4_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.cellUpdateConfirm_r4));
                        IeCellUpdateConfirm_r4_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.cellUpdateConfirm_r4, formatData, context);
                        formatData.EndIE();
                        if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions != null) {
                            if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalcellUpdateConfirm_CCCH_r4_add_ext != null) {
                                formatData.BeginIE("cellUpdateConfirm-CCCH-r4-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalcellUpdateConfirm_CCCH_r4_add_ext));
                                IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalcellUpdateConfirm_CCCH_r4_add_ext, formatData, context);
                                formatData.EndIE();
                            }
                            if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1 != null) {
                                formatData.BeginIE("cellUpdateConfirm-v590ext", IeCellUpdateConfirm_v590ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.cellUpdateConfirm_v590ext));
                                IeCellUpdateConfirm_v590ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.cellUpdateConfirm_v590ext, formatData, context);
                                formatData.EndIE();
                                if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1 != null) {
                                    formatData.BeginIE("cellUpdateConfirm-v5d0ext", IeCellUpdateConfirm_v5d0ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.cellUpdateConfirm_v5d0ext));
                                    IeCellUpdateConfirm_v5d0ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.cellUpdateConfirm_v5d0ext, formatData, context);
                                    formatData.EndIE();
                                    if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1 != null) {
                                        formatData.BeginIE("cellUpdateConfirm-v690ext", IeCellUpdateConfirm_v690ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.cellUpdateConfirm_v690ext));
                                        IeCellUpdateConfirm_v690ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.cellUpdateConfirm_v690ext, formatData, context);
                                        formatData.EndIE();
                                        _ = message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.OptionalnonCriticalExtensions_1;
                                    }
                                }
                            }
                        }
                    }
                    if (message.Optionallater_than_r3.OptionalcriticalExtensions != null) {
                        var tempString_6 = string.Empty;
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 0) tempString_6 = "r5";
                        else if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 1) tempString_6 = "criticalExtensions";
                        else tempString_6 = "ERROR Unknown choice";
                        formatData.AddField("criticalExtensions", tempString_6);
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5 != null) {
                            formatData.BeginIE("cellUpdateConfirm-r5", IeCellUpdateConfirm_r5_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.cellUpdateConfirm_r5));
                            IeCellUpdateConfirm_r5_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.cellUpdateConfirm_r5, formatData, context);
                            formatData.EndIE();
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalcellUpdateConfirm_CCCH_r5_add_ext != null) {
                                formatData.BeginIE("cellUpdateConfirm-CCCH-r5-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalcellUpdateConfirm_CCCH_r5_add_ext));
                                IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalcellUpdateConfirm_CCCH_r5_add_ext, formatData, context);
                                formatData.EndIE();
                            }
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2 != null) {
                                formatData.BeginIE("cellUpdateConfirm-v5d0ext", IeCellUpdateConfirm_v5d0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.cellUpdateConfirm_v5d0ext));
                                IeCellUpdateConfirm_v5d0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.cellUpdateConfirm_v5d0ext, formatData, context);
                                formatData.EndIE();
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.Optionalv690NonCriticalExtensions_2 != null) {
                                    formatData.BeginIE("cellUpdateConfirm-v690ext", IeCellUpdateConfirm_v690ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.Optionalv690NonCriticalExtensions_2.cellUpdateConfirm_v690ext));
                                    IeCellUpdateConfirm_v690ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.Optionalv690NonCriticalExtensions_2.cellUpdateConfirm_v690ext, formatData, context);
                                    formatData.EndIE();
                                    _ = message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.Optionalv690NonCriticalExtensions_2.OptionalnonCriticalExtensions_2;
                                }
                            }
                        }
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null) {
                            var tempString_8 = string.Empty;
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == 0) tempString_8 = "r6";
                            else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == 1) tempString_8 = "criticalExtensions";
                            else tempString_8 = "ERROR Unknown choice";
                            formatData.AddField("criticalExtensions", tempString_8);
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6 != null) {
                                formatData.BeginIE("cellUpdateConfirm-r6", IeCellUpdateConfirm_r6_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.cellUpdateConfirm_r6));
                                IeCellUpdateConfirm_r6_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.cellUpdateConfirm_r6, formatData, context);
                                formatData.EndIE();
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalcellUpdateConfirm_r6_add_ext != null) {
                                    formatData.BeginIE("cellUpdateConfirm-r6-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalcellUpdateConfirm_r6_add_ext));
                                    IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalcellUpdateConfirm_r6_add_ext, formatData, context);
                                    formatData.EndIE();
                                }
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions != null) {
                                    formatData.BeginIE("cellUpdateConfirm-v6b0ext", IeCellUpdateConfirm_v6b0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.cellUpdateConfirm_v6b0ext));
                                    IeCellUpdateConfirm_v6b0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.cellUpdateConfirm_v6b0ext, formatData, context);
                                    formatData.EndIE();
                                    _ = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.OptionalnonCriticalExtensions_3;
                                }
                            }
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null) {
                                var tempString_10 = string.Empty;
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_10 == 0) tempString_10 = "r7";
                                else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_10 == 1) tempString_10 = "criticalExtensions";
                                else tempString_10 = "ERROR Unknown choice";
                                formatData.AddField("criticalExtensions", tempString_10);
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7 != null) {
                                    formatData.BeginIE("cellUpdateConfirm-r7", IeCellUpdateConfirm_r7_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.cellUpdateConfirm_r7));
                                    IeCellUpdateConfirm_r7_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.cellUpdateConfirm_r7, formatData, context);
                                    formatData.EndIE();
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.OptionalcellUpdateConfirm_r7_add_ext != null) {
                                        IeCellUpdateConfirm_r7_add_ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.OptionalcellUpdateConfirm_r7_add_ext.containing, formatData, context);
                                    }
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions != null) {
                                        formatData.BeginIE("cellUpdateConfirm-v780ext", IeCellUpdateConfirm_v780ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.cellUpdateConfirm_v780ext));
                                        IeCellUpdateConfirm_v780ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.cellUpdateConfirm_v780ext, formatData, context);
                                        formatData.EndIE();
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv860NonCriticalExtensions != null) {
                                            formatData.BeginIE("cellUpdateConfirm-v860ext", IeCellUpdateConfirm_v860ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv860NonCriticalExtensions.cellUpdateConfirm_v860ext));
                                            IeCellUpdateConfirm_v860ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv860NonCriticalExtensions.cellUpdateConfirm_v860ext, formatData, context);
                                            formatData.EndIE();
                                            _ = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv860NonCriticalExtensions.OptionalnonCriticalExtensions_4;
                                        }
                                    }
                                }
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null) {
                                    var tempString_12 = string.Empty;
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_12 == 0) tempString_12 = "r8";
                                    else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_12 == 1) tempString_12 = "criticalExtensions";
                                    else tempString_12 = "ERROR Unknown choice";
                                    formatData.AddField("criticalExtensions", tempString_12);
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8 != null) {
                                        formatData.BeginIE("cellUpdateConfirm-r8", IeCellUpdateConfirm_r8_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.cellUpdateConfirm_r8));
                                        IeCellUpdateConfirm_r8_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.cellUpdateConfirm_r8, formatData, context);
                                        formatData.EndIE();
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalcellUpdateConfirm_r8_add_ext != null) {
                                            formatData.BeginIE("cellUpdateConfirm-r8-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalcellUpdateConfirm_r8_add_ext));
                                            IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalcellUpdateConfirm_r8_add_ext, formatData, context);
                                            formatData.EndIE();
                                        }
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions != null) {
                                            formatData.BeginIE("cellUpdateConfirm-v7d0ext", IeCellUpdateConfirm_v7d0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.cellUpdateConfirm_v7d0ext));
                                            IeCellUpdateConfirm_v7d0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.cellUpdateConfirm_v7d0ext, formatData, context);
                                            formatData.EndIE();
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv890NonCriticalExtensions != null) {
                                                formatData.BeginIE("cellUpdateConfirm-v890ext", IeCellUpdateConfirm_v890ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv890NonCriticalExtensions.cellUpdateConfirm_v890ext));
                                                IeCellUpdateConfirm_v890ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv890NonCriticalExtensions.cellUpdateConfirm_v890ext, formatData, context);
                                                formatData.EndIE();
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8a0NonCriticalExtensions != null) {
                                                    formatData.BeginIE("cellUpdateConfirm-v8a0ext", IeCellUpdateConfirm_v8a0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8a0NonCriticalExtensions.cellUpdateConfirm_v8a0ext));
                                                    IeCellUpdateConfirm_v8a0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8a0NonCriticalExtensions.cellUpdateConfirm_v8a0ext, formatData, context);
                                                    formatData.EndIE();
                                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8a0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions != null) {
                                                        formatData.BeginIE("cellUpdateConfirm-v7f0ext", IeCellUpdateConfirm_v7f0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8a0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.cellUpdateConfirm_v7f0ext));
                                                        IeCellUpdateConfirm_v7f0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8a0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.cellUpdateConfirm_v7f0ext, formatData, context);
                                                        formatData.EndIE();
                                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8a0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions != null) {
                                                            formatData.BeginIE("cellUpdateConfirm-v7g0ext", IeCellUpdateConfirm_v7g0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8a0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.cellUpdateConfirm_v7g0ext));
                                                            IeCellUpdateConfirm_v7g0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8a0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.cellUpdateConfirm_v7g0ext, formatData, context);
                                                            formatData.EndIE();
                                                            _ = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv8a0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.OptionalnonCriticalExtensions_5;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null) {
                                        var tempString_14 = string.Empty;
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_14 == 0) tempString_14 = "r9";
                                        else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_14 == 1) tempString_14 = "criticalExtensions";
                                        else tempString_14 = "ERROR Unknown choice";
                                        formatData.AddField("criticalExtensions", tempString_14);
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9 != null) {
                                            formatData.BeginIE("cellUpdateConfirm-r9", IeCellUpdateConfirm_r9_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.cellUpdateConfirm_r9));
                                            IeCellUpdateConfirm_r9_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.cellUpdateConfirm_r9, formatData, context);
                                            formatData.EndIE();
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalcellUpdateConfirm_r9_add_ext != null) {
                                                formatData.BeginIE("cellUpdateConfirm-r9-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalcellUpdateConfirm_r9_add_ext));
                                                IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalcellUpdateConfirm_r9_add_ext, formatData, context);
                                                formatData.EndIE();
                                            }
                                            _ = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalnonCriticalExtensions_6;
                                        }
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null) {
                                            var tempString_16 = string.Empty;
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5._choice_16 == 0) tempString_16 = "r10";
                                            else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5._choice_16 == 1) tempString_16 = "criticalExtensions";
                                            else tempString_16 = "ERROR Unknown choice";
                                            formatData.AddField("criticalExtensions", tempString_16);
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10 != null) {
                                                formatData.BeginIE("cellUpdateConfirm-r10", IeCellUpdateConfirm_r10_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.cellUpdateConfirm_r10));
                                                IeCellUpdateConfirm_r10_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.cellUpdateConfirm_r10, formatData, context);
                                                formatData.EndIE();
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalcellUpdateConfirm_r10_add_ext != null) {
                                                    formatData.BeginIE("cellUpdateConfirm-r10-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalcellUpdateConfirm_r10_add_ext));
                                                    IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalcellUpdateConfirm_r10_add_ext, formatData, context);
                                                    formatData.EndIE();
                                                }
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalvb50NonCriticalExtensions != null) {
                                                    formatData.BeginIE("cellUpdateConfirm-vb50ext", IeCellUpdateConfirm_vb50ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalvb50NonCriticalExtensions.cellUpdateConfirm_vb50ext));
                                                    IeCellUpdateConfirm_vb50ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalvb50NonCriticalExtensions.cellUpdateConfirm_vb50ext, formatData, context);
                                                    formatData.EndIE();
                                                    _ = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalvb50NonCriticalExtensions.OptionalnonCriticalExtensions_7;
                                                }
                                            }
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6 != null) {
                                                var tempString_18 = string.Empty;
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6._choice_18 == 0) tempString_18 = "r11";
                                                else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6._choice_18 == 1) tempString_18 = "criticalExtensions";
                                                else tempString_18 = "ERROR Unknown choice";
                                                formatData.AddField("criticalExtensions", tempString_18);
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11 != null) {
                                                    formatData.BeginIE("cellUpdateConfirm-r11", IeCellUpdateConfirm_r11_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.cellUpdateConfirm_r11));
                                                    IeCellUpdateConfirm_r11_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.cellUpdateConfirm_r11, formatData, context);
                                                    formatData.EndIE();
                                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalcellUpdateConfirm_r11_add_ext != null) {
                                                        formatData.BeginIE("cellUpdateConfirm-r11-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalcellUpdateConfirm_r11_add_ext));
                                                        IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalcellUpdateConfirm_r11_add_ext, formatData, context);
                                                        formatData.EndIE();
                                                    }
                                                    _ = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalnonCriticalExtensions_8;
                                                }
                                                _ = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.OptionalcriticalExtensions_7;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message,
                                         FormatData formatData,
                                         TextDecoderContext context) {
            var formatted = false;
            var cellUpdateConfirmCcch = message as Messages.L3.CellUpdateConfirmCcch;
            if (cellUpdateConfirmCcch != null) {
                FormatMessage(cellUpdateConfirmCcch, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
