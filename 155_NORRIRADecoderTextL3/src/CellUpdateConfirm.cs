namespace NORRIRA.Decoder.Text.L3
{
    using System.ComponentModel;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [Message(MessageIdentity.CellUpdateConfirm)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [DisplayName("Cell Update Confirm (DL-DCCH)")]
    public static class CellUpdateConfirm
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.CellUpdateConfirm message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly());

                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                string cuConfirmChoice = string.Empty;
                if (message._choice_2 == 0)
                {
                    cuConfirmChoice = "r3";
                }
                else if (message._choice_2 == 1)
                {
                    cuConfirmChoice = "later-than-r3";
                }
                else
                {
                    cuConfirmChoice = "ERROR Unknown choice";
                }

                formatData.AddField("CellUpdateConfirm", cuConfirmChoice);
                if (message.Optionalr3 != null)
                {
                    formatData.BeginIE("cellUpdateConfirm-r3", IeCellUpdateConfirm_r3_IEs.GetValueText(message.Optionalr3.cellUpdateConfirm_r3));
                    IeCellUpdateConfirm_r3_IEs.FormatIE(message.Optionalr3.cellUpdateConfirm_r3, formatData, context);
                    formatData.EndIE();
                    if (message.Optionalr3.Optionalv3a0NonCriticalExtensions != null)
                    {
                        formatData.BeginIE("cellUpdateConfirm-v3a0ext", IeCellUpdateConfirm_v3a0ext.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.cellUpdateConfirm_v3a0ext));
                        IeCellUpdateConfirm_v3a0ext.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.cellUpdateConfirm_v3a0ext, formatData, context);
                        formatData.EndIE();
                        if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions != null)
                        {
                            if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalcellUpdateConfirm_r3_add_ext != null)
                            {
                                formatData.BeginIE("cellUpdateConfirm-r3-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalcellUpdateConfirm_r3_add_ext));
                                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalcellUpdateConfirm_r3_add_ext, formatData, context);
                                formatData.EndIE();
                            }
                            if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions != null)
                            {
                                formatData.BeginIE("cellUpdateConfirm-v4b0ext", IeCellUpdateConfirm_v4b0ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.cellUpdateConfirm_v4b0ext));
                                IeCellUpdateConfirm_v4b0ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.cellUpdateConfirm_v4b0ext, formatData, context);
                                formatData.EndIE();
                                if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtenstions != null)
                                {
                                    formatData.BeginIE("cellUpdateConfirm-v590ext", IeCellUpdateConfirm_v590ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtenstions.cellUpdateConfirm_v590ext));
                                    IeCellUpdateConfirm_v590ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtenstions.cellUpdateConfirm_v590ext, formatData, context);
                                    formatData.EndIE();
                                    if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtenstions.Optionalv5d0NonCriticalExtenstions != null)
                                    {
                                        formatData.BeginIE("cellUpdateConfirm-v5d0ext", IeCellUpdateConfirm_v5d0ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtenstions.Optionalv5d0NonCriticalExtenstions.cellUpdateConfirm_v5d0ext));
                                        IeCellUpdateConfirm_v5d0ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtenstions.Optionalv5d0NonCriticalExtenstions.cellUpdateConfirm_v5d0ext, formatData, context);
                                        formatData.EndIE();
                                        if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtenstions.Optionalv5d0NonCriticalExtenstions.Optionalv690NonCriticalExtensions != null)
                                        {
                                            formatData.BeginIE("cellUpdateConfirm-v690ext", IeCellUpdateConfirm_v690ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtenstions.Optionalv5d0NonCriticalExtenstions.Optionalv690NonCriticalExtensions.cellUpdateConfirm_v690ext));
                                            IeCellUpdateConfirm_v690ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtenstions.Optionalv5d0NonCriticalExtenstions.Optionalv690NonCriticalExtensions.cellUpdateConfirm_v690ext, formatData, context);
                                            formatData.EndIE();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (message.Optionallater_than_r3 != null)
                {
                    formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3.rrc_TransactionIdentifier));
                    IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3.rrc_TransactionIdentifier, formatData, context);
                    formatData.EndIE();
                    string ch = string.Empty;
                    if (message.Optionallater_than_r3._choice_4 == 0)
                    {
                        ch = "r4";
                    }
                    else if (message.Optionallater_than_r3._choice_4 == 1)
                    {
                        ch = "criticalExtensions";
                    }
                    else
                    {
                        ch = "ERROR Unknown choice";
                    }

                    formatData.AddField("criticalExtensions", ch);
                    if (message.Optionallater_than_r3.Optionalr4 != null)
                    {
                        formatData.BeginIE("cellUpdateConfirm-r4", IeCellUpdateConfirm_r4_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.cellUpdateConfirm_r4));
                        IeCellUpdateConfirm_r4_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.cellUpdateConfirm_r4, formatData, context);
                        formatData.EndIE();
                        if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions != null)
                        {
                            if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalcellUpdateConfirm_r4_add_ext != null)
                            {
                                formatData.BeginIE("cellUpdateConfirm-r4-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalcellUpdateConfirm_r4_add_ext));
                                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalcellUpdateConfirm_r4_add_ext, formatData, context);
                                formatData.EndIE();
                            }
                            if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtenstions_1 != null)
                            {
                                formatData.BeginIE("cellUpdateConfirm-v590ext", IeCellUpdateConfirm_v590ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtenstions_1.cellUpdateConfirm_v590ext));
                                IeCellUpdateConfirm_v590ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtenstions_1.cellUpdateConfirm_v590ext, formatData, context);
                                formatData.EndIE();
                                if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtenstions_1.Optionalv5d0NonCriticalExtenstions_1 != null)
                                {
                                    formatData.BeginIE("cellUpdateConfirm-v5d0ext", IeCellUpdateConfirm_v5d0ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtenstions_1.Optionalv5d0NonCriticalExtenstions_1.cellUpdateConfirm_v5d0ext));
                                    IeCellUpdateConfirm_v5d0ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtenstions_1.Optionalv5d0NonCriticalExtenstions_1.cellUpdateConfirm_v5d0ext, formatData, context);
                                    formatData.EndIE();
                                    if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtenstions_1.Optionalv5d0NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1 != null)
                                    {
                                        formatData.BeginIE("cellUpdateConfirm-v690ext", IeCellUpdateConfirm_v690ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtenstions_1.Optionalv5d0NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.cellUpdateConfirm_v690ext));
                                        IeCellUpdateConfirm_v690ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtenstions_1.Optionalv5d0NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.cellUpdateConfirm_v690ext, formatData, context);
                                        formatData.EndIE();
                                    }
                                }
                            }
                        }
                    }
                    if (message.Optionallater_than_r3.OptionalcriticalExtensions != null)
                    {
                        string ch1 = string.Empty;
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 0)
                        {
                            ch1 = "r5";
                        }
                        else if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 1)
                        {
                            ch1 = "criticalExtensions";
                        }
                        else
                        {
                            ch1 = "ERROR Unknown choice";
                        }

                        formatData.AddField("criticalExtensions", ch1);
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5 != null)
                        {
                            formatData.BeginIE("cellUpdateConfirm-r5", IeCellUpdateConfirm_r5_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.cellUpdateConfirm_r5));
                            IeCellUpdateConfirm_r5_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.cellUpdateConfirm_r5, formatData, context);
                            formatData.EndIE();
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalcellUpdateConfirm_r5_add_ext != null)
                            {
                                formatData.BeginIE("cellUpdateConfirm-r5-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalcellUpdateConfirm_r5_add_ext));
                                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalcellUpdateConfirm_r5_add_ext, formatData, context);
                                formatData.EndIE();
                            }
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2 != null)
                            {
                                formatData.BeginIE("cellUpdateConfirm-v5d0ext", IeCellUpdateConfirm_v5d0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.cellUpdateConfirm_v5d0ext));
                                IeCellUpdateConfirm_v5d0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.cellUpdateConfirm_v5d0ext, formatData, context);
                                formatData.EndIE();
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.Optionalv690NonCriticalExtensions_2 != null)
                                {
                                    formatData.BeginIE("cellUpdateConfirm-v690ext", IeCellUpdateConfirm_v690ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.Optionalv690NonCriticalExtensions_2.cellUpdateConfirm_v690ext));
                                    IeCellUpdateConfirm_v690ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.Optionalv690NonCriticalExtensions_2.cellUpdateConfirm_v690ext, formatData, context);
                                    formatData.EndIE();
                                }
                            }
                        }
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null)
                        {
                            string ch2 = string.Empty;
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == 0)
                            {
                                ch2 = "r6";
                            }
                            else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == 1)
                            {
                                ch2 = "criticalExtensions";
                            }
                            else
                            {
                                ch2 = "ERROR Unknown choice";
                            }

                            formatData.AddField("criticalExtensions", ch2);
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6 != null)
                            {
                                formatData.BeginIE("cellUpdateConfirm-r6", IeCellUpdateConfirm_r6_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.cellUpdateConfirm_r6));
                                IeCellUpdateConfirm_r6_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.cellUpdateConfirm_r6, formatData, context);
                                formatData.EndIE();
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalcellUpdateConfirm_r6_add_ext != null)
                                {
                                    formatData.BeginIE("cellUpdateConfirm-r6-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalcellUpdateConfirm_r6_add_ext));
                                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalcellUpdateConfirm_r6_add_ext, formatData, context);
                                    formatData.EndIE();
                                }

                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions != null)
                                {
                                    formatData.BeginIE("cellUpdateConfirm-v6b0ext", IeCellUpdateConfirm_v6b0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.cellUpdateConfirm_v6b0ext));
                                    IeCellUpdateConfirm_v6b0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.cellUpdateConfirm_v6b0ext, formatData, context);
                                    formatData.EndIE();
                                }
                            }
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null)
                            {
                                string ch3 = string.Empty;
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_10 == 0)
                                {
                                    ch3 = "r7";
                                }
                                else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_10 == 1)
                                {
                                    ch3 = "criticalExtensions";
                                }
                                else
                                {
                                    ch3 = "ERROR Unknown choice";
                                }

                                formatData.AddField("criticalExtensions", ch3);
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7 != null)
                                {
                                    formatData.BeginIE("cellUpdateConfirm-r7", IeCellUpdateConfirm_r7_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.cellUpdateConfirm_r7));
                                    IeCellUpdateConfirm_r7_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.cellUpdateConfirm_r7, formatData, context);
                                    formatData.EndIE();
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.OptionalcellUpdateConfirm_r7_add_ext != null)
                                    {
                                        IeCellUpdateConfirm_r7_add_ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.OptionalcellUpdateConfirm_r7_add_ext.containing, formatData, context);
                                    }

                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions != null)
                                    {
                                        formatData.BeginIE("cellUpdateConfirm-v780ext", IeCellUpdateConfirm_v780ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.cellUpdateConfirm_v780ext));
                                        IeCellUpdateConfirm_v780ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.cellUpdateConfirm_v780ext, formatData, context);
                                        formatData.EndIE();
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv860NonCriticalExtensions != null)
                                        {
                                            formatData.BeginIE("cellUpdateConfirm-v860ext", IeCellUpdateConfirm_v860ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv860NonCriticalExtensions.cellUpdateConfirm_v860ext));
                                            IeCellUpdateConfirm_v860ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv860NonCriticalExtensions.cellUpdateConfirm_v860ext, formatData, context);
                                            formatData.EndIE();
                                        }
                                    }
                                }

                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null)
                                {
                                    string ch4 = string.Empty;
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_12 == 0)
                                    {
                                        ch4 = "r8";
                                    }
                                    else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_12 == 1)
                                    {
                                        ch4 = "criticalExtensions";
                                    }
                                    else
                                    {
                                        ch4 = "ERROR Unknown choice";
                                    }

                                    formatData.AddField("criticalExtensions", ch4);
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8 != null)
                                    {
                                        formatData.BeginIE("cellUpdateConfirm-r8", IeCellUpdateConfirm_r8_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.cellUpdateConfirm_r8));
                                        IeCellUpdateConfirm_r8_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.cellUpdateConfirm_r8, formatData, context);
                                        formatData.EndIE();
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalcellUpdateConfirm_r8_add_ext != null)
                                        {
                                            formatData.BeginIE("cellUpdateConfirm-r8-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalcellUpdateConfirm_r8_add_ext));
                                            NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalcellUpdateConfirm_r8_add_ext, formatData, context);
                                            formatData.EndIE();
                                        }

                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions != null)
                                        {
                                            formatData.BeginIE("cellUpdateConfirm-v7d0ext", IeCellUpdateConfirm_v7d0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.cellUpdateConfirm_v7d0ext));
                                            IeCellUpdateConfirm_v7d0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.cellUpdateConfirm_v7d0ext, formatData, context);
                                            formatData.EndIE();
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions != null)
                                            {
                                                formatData.BeginIE("cellUpdateConfirm-v7f0ext", IeCellUpdateConfirm_v7f0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.cellUpdateConfirm_v7f0ext));
                                                IeCellUpdateConfirm_v7f0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.cellUpdateConfirm_v7f0ext, formatData, context);
                                                formatData.EndIE();
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv890NonCriticalExtensions != null)
                                                {
                                                    formatData.BeginIE("cellUpdateConfirm-v890ext", IeCellUpdateConfirm_v890ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv890NonCriticalExtensions.cellUpdateConfirm_v890ext));
                                                    IeCellUpdateConfirm_v890ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv890NonCriticalExtensions.cellUpdateConfirm_v890ext, formatData, context);
                                                    formatData.EndIE();
                                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions != null)
                                                    {
                                                        formatData.BeginIE("cellUpdateConfirm-v7g0ext", IeCellUpdateConfirm_v7g0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.cellUpdateConfirm_v7g0ext));
                                                        IeCellUpdateConfirm_v7g0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.cellUpdateConfirm_v7g0ext, formatData, context);
                                                        formatData.EndIE();
                                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.Optionalv8a0NonCriticalExtensions != null)
                                                        {
                                                            formatData.BeginIE("cellUpdateConfirm-v8a0ext", IeCellUpdateConfirm_v8a0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.Optionalv8a0NonCriticalExtensions.cellUpdateConfirm_v8a0ext));
                                                            IeCellUpdateConfirm_v8a0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.Optionalv8a0NonCriticalExtensions.cellUpdateConfirm_v8a0ext, formatData, context);
                                                            formatData.EndIE();
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null)
                                        {
                                            string ch5 = string.Empty;
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_14 == 0)
                                            {
                                                ch5 = "r9";
                                            }
                                            else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_14 == 1)
                                            {
                                                ch5 = "criticalExtensions";
                                            }
                                            else
                                            {
                                                ch5 = "ERROR Unknown choice";
                                            }

                                            formatData.AddField("criticalExtensions", ch5);
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9 != null)
                                            {
                                                formatData.BeginIE("cellUpdateConfirm-r9", IeCellUpdateConfirm_r9_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.cellUpdateConfirm_r9));
                                                IeCellUpdateConfirm_r9_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.cellUpdateConfirm_r9, formatData, context);
                                                formatData.EndIE();
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalcellUpdateConfirm_r9_add_ext != null)
                                                {
                                                    formatData.BeginIE("cellUpdateConfirm-r9-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalcellUpdateConfirm_r9_add_ext));
                                                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalcellUpdateConfirm_r9_add_ext, formatData, context);
                                                    formatData.EndIE();
                                                }

                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions != null)
                                                {
                                                    formatData.BeginIE("cellUpdateConfirm-v950ext", IeCellUpdateConfirm_v950ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.cellUpdateConfirm_v950ext));
                                                    IeCellUpdateConfirm_v950ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.cellUpdateConfirm_v950ext, formatData, context);
                                                    formatData.EndIE();
                                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv9c0NonCriticalExtensions != null)
                                                    {
                                                        formatData.BeginIE("cellUpdateConfirm-v9c0ext", IeCellUpdateConfirm_v9c0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv9c0NonCriticalExtensions.cellUpdateConfirm_v9c0ext));
                                                        IeCellUpdateConfirm_v9c0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv9c0NonCriticalExtensions.cellUpdateConfirm_v9c0ext, formatData, context);
                                                        formatData.EndIE();
                                                    }
                                                }
                                            }

                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null)
                                            {
                                                string ch6 = string.Empty;
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5._choice_16 == 0)
                                                {
                                                    ch6 = "r10";
                                                }
                                                else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5._choice_16 == 1)
                                                {
                                                    ch6 = "criticalExtensions";
                                                }
                                                else
                                                {
                                                    ch6 = "ERROR Unknown choice";
                                                }

                                                formatData.AddField("criticalExtensions", ch6);
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10 != null)
                                                {
                                                    formatData.BeginIE("cellUpdateConfirm-r10", IeCellUpdateConfirm_r10_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.cellUpdateConfirm_r10));
                                                    IeCellUpdateConfirm_r10_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.cellUpdateConfirm_r10, formatData, context);
                                                    formatData.EndIE();
                                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalcellUpdateConfirm_r10_add_ext != null)
                                                    {
                                                        formatData.BeginIE("cellUpdateConfirm-r10-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalcellUpdateConfirm_r10_add_ext));
                                                        NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalcellUpdateConfirm_r10_add_ext, formatData, context);
                                                        formatData.EndIE();
                                                    }

                                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1 != null)
                                                    {
                                                        formatData.BeginIE("cellUpdateConfirm-v9c0ext", IeCellUpdateConfirm_v9c0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.cellUpdateConfirm_v9c0ext));
                                                        IeCellUpdateConfirm_v9c0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.cellUpdateConfirm_v9c0ext, formatData, context);
                                                        formatData.EndIE();
                                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvb50NonCriticalExtensions != null)
                                                        {
                                                            formatData.BeginIE("cellUpdateConfirm-vb50ext", IeCellUpdateConfirm_vb50ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvb50NonCriticalExtensions.cellUpdateConfirm_vb50ext));
                                                            IeCellUpdateConfirm_vb50ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvb50NonCriticalExtensions.cellUpdateConfirm_vb50ext, formatData, context);
                                                            formatData.EndIE();
                                                        }
                                                    }
                                                }

                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6 != null)
                                                {
                                                    string ch7 = string.Empty;
                                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6._choice_18 == 0)
                                                    {
                                                        ch7 = "r11";
                                                    }
                                                    else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6._choice_18 == 1)
                                                    {
                                                        ch7 = "criticalExtensions";
                                                    }
                                                    else
                                                    {
                                                        ch7 = "ERROR Unknown choice";
                                                    }

                                                    formatData.AddField("criticalExtensions", ch7);
                                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11 != null)
                                                    {
                                                        formatData.BeginIE("cellUpdateConfirm-r11", IeCellUpdateConfirm_r11_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.cellUpdateConfirm_r11));
                                                        IeCellUpdateConfirm_r11_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.cellUpdateConfirm_r11, formatData, context);
                                                        formatData.EndIE();
                                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalcellUpdateConfirm_r11_add_ext != null)
                                                        {
                                                            formatData.BeginIE("cellUpdateConfirm-r11-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalcellUpdateConfirm_r11_add_ext));
                                                            NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalcellUpdateConfirm_r11_add_ext, formatData, context);
                                                            formatData.EndIE();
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
                }
            }
        }

        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.L3.CellUpdateConfirm actualMessage = message as NORRIRA.Decoder.Messages.L3.CellUpdateConfirm;
            if (actualMessage != null)
            {
                FormatMessage(actualMessage, formatData, context);

                result = true;
            }

            return result;
        }
    }
}
