using System.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Text.SharedUtility;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.ActiveSetUpdate)]
    [DisplayName("Active Set Update (DL-DCCH)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class ActiveSetUpdate
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ActiveSetUpdate message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                {
                    MethodInfo mi = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly());
                    if (mi != null)
                    {
                        mi.Invoke(null, new object[] { message, formatData, context });
                    }
                }

                string tempChoice_1=string.Empty;
                if (message._choice_2 == 0)
                {
                    tempChoice_1="r3";
                }
                else if (message._choice_2 == 1)
                {
                    tempChoice_1="later-than-r3";
                }
                else
                {
                    tempChoice_1="ERROR Unknown choice";
                }

                formatData.AddField("ActiveSetUpdate",tempChoice_1);

                if (message.Optionalr3!=null)
                {
                    formatData.BeginIE("activeSetUpdate-r3",Text.L3.IeActiveSetUpdate_r3_IEs.GetValueText(message.Optionalr3.activeSetUpdate_r3));
                    Text.L3.IeActiveSetUpdate_r3_IEs.FormatIE(message.Optionalr3.activeSetUpdate_r3,formatData,context);
                    formatData.EndIE();

                    if (message.Optionalr3.OptionallaterNonCriticalExtensions!=null)
                    {
                        if (message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalactiveSetUpdate_r3_add_ext!=null)
                        {
                            formatData.BeginIE("activeSetUpdate-r3-add-ext",Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalactiveSetUpdate_r3_add_ext));
                            Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalactiveSetUpdate_r3_add_ext,formatData,context);
                            formatData.EndIE();
                        }

                        if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions!=null)
                        {
                            formatData.BeginIE("activeSetUpdate-v4b0ext",Text.L3.IeActiveSetUpdate_v4b0ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.activeSetUpdate_v4b0ext));
                            Text.L3.IeActiveSetUpdate_v4b0ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.activeSetUpdate_v4b0ext,formatData,context);
                            formatData.EndIE();

                            if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions!=null)
                            {
                                formatData.BeginIE("activeSetUpdate-v590ext",Text.L3.IeActiveSetUpdate_v590ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.activeSetUpdate_v590ext));
                                Text.L3.IeActiveSetUpdate_v590ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.activeSetUpdate_v590ext,formatData,context);
                                formatData.EndIE();

                                if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions!=null)
                                {
                                    formatData.BeginIE("activeSetUpdate-v690ext",Text.L3.IeActiveSetUpdate_v690ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.activeSetUpdate_v690ext));
                                    Text.L3.IeActiveSetUpdate_v690ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.activeSetUpdate_v690ext,formatData,context);
                                    formatData.EndIE();
                                }
                            }
                        }
                    }
                }

                if (message.Optionallater_than_r3!=null)
                {
                    formatData.BeginIE("rrc-TransactionIdentifier",Text.L3.IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3.rrc_TransactionIdentifier));
                    Text.L3.IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3.rrc_TransactionIdentifier,formatData,context);
                    formatData.EndIE();

                    string tempChoice_3=string.Empty;
                    if (message.Optionallater_than_r3._choice_4 == 0)
                    {
                        tempChoice_3="r6";
                    }
                    else if (message.Optionallater_than_r3._choice_4 == 1)
                    {
                        tempChoice_3="criticalExtensions";
                    }
                    else
                    {
                        tempChoice_3="ERROR Unknown choice";
                    }

                    formatData.AddField("criticalExtensions",tempChoice_3);

                    if (message.Optionallater_than_r3.Optionalr6!=null)
                    {
                        formatData.BeginIE("activeSetUpdate-r6",Text.L3.IeActiveSetUpdate_r6_IEs.GetValueText(message.Optionallater_than_r3.Optionalr6.activeSetUpdate_r6));
                        Text.L3.IeActiveSetUpdate_r6_IEs.FormatIE(message.Optionallater_than_r3.Optionalr6.activeSetUpdate_r6,formatData,context);
                        formatData.EndIE();

                        if (message.Optionallater_than_r3.Optionalr6.OptionalactiveSetUpdate_r6_add_ext!=null)
                        {
                            formatData.BeginIE("activeSetUpdate-r6-add-ext",Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.Optionalr6.OptionalactiveSetUpdate_r6_add_ext));
                            Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.Optionalr6.OptionalactiveSetUpdate_r6_add_ext,formatData,context);
                            formatData.EndIE();
                        }

                        if (message.Optionallater_than_r3.Optionalr6.Optionalv6b0NonCriticalExtensions!=null)
                        {
                            formatData.BeginIE("activeSetUpdate-v6b0ext",Text.L3.IeActiveSetUpdate_v6b0ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr6.Optionalv6b0NonCriticalExtensions.activeSetUpdate_v6b0ext));
                            Text.L3.IeActiveSetUpdate_v6b0ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr6.Optionalv6b0NonCriticalExtensions.activeSetUpdate_v6b0ext,formatData,context);
                            formatData.EndIE();
                        }
                    }

                    if (message.Optionallater_than_r3.OptionalcriticalExtensions!=null)
                    {
                        string tempChoice_5=string.Empty;
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 0)
                        {
                            tempChoice_5="r7";
                        }
                        else if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 1)
                        {
                            tempChoice_5="criticalExtensions";
                        }
                        else
                        {
                            tempChoice_5="ERROR Unknown choice";
                        }

                        formatData.AddField("criticalExtensions",tempChoice_5);

                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7!=null)
                        {
                            formatData.BeginIE("activeSetUpdate-r7",Text.L3.IeActiveSetUpdate_r7_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.activeSetUpdate_r7));
                            Text.L3.IeActiveSetUpdate_r7_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.activeSetUpdate_r7,formatData,context);
                            formatData.EndIE();

                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.OptionalactiveSetUpdate_r7_add_ext!=null)
                            {
                                formatData.BeginIE("activeSetUpdate-r7-add-ext",Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.OptionalactiveSetUpdate_r7_add_ext));
                                Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.OptionalactiveSetUpdate_r7_add_ext,formatData,context);
                                formatData.EndIE();
                            }

                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv780NonCriticalExtensions!=null)
                            {
                                formatData.BeginIE("activeSetUpdate-v780ext",Text.L3.IeActiveSetUpdate_v780ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv780NonCriticalExtensions.activeSetUpdate_v780ext));
                                Text.L3.IeActiveSetUpdate_v780ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv780NonCriticalExtensions.activeSetUpdate_v780ext,formatData,context);
                                formatData.EndIE();

                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7f0NonCriticalExtensions!=null)
                                {
                                    formatData.BeginIE("activeSetUdpate-v7f0ext",Text.L3.IeActiveSetUpdate_v7f0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.activeSetUdpate_v7f0ext));
                                    Text.L3.IeActiveSetUpdate_v7f0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.activeSetUdpate_v7f0ext,formatData,context);
                                    formatData.EndIE();

                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions!=null)
                                    {
                                        formatData.BeginIE("activeSetUdpate-v7g0ext",Text.L3.IeActiveSetUpdate_v7g0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.activeSetUdpate_v7g0ext));
                                        Text.L3.IeActiveSetUpdate_v7g0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.activeSetUdpate_v7g0ext,formatData,context);
                                        formatData.EndIE();
                                    }
                                }
                            }
                        }

                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1!=null)
                        {
                            string tempChoice_7=string.Empty;
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == 0)
                            {
                                tempChoice_7="r8";
                            }
                            else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == 1)
                            {
                                tempChoice_7="criticalExtensions";
                            }
                            else
                            {
                                tempChoice_7="ERROR Unknown choice";
                            }

                            formatData.AddField("criticalExtensions",tempChoice_7);

                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8!=null)
                            {
                                formatData.BeginIE("activeSetUpdate-r8",Text.L3.IeActiveSetUpdate_r8_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.activeSetUpdate_r8));
                                Text.L3.IeActiveSetUpdate_r8_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.activeSetUpdate_r8,formatData,context);
                                formatData.EndIE();

                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.OptionalactiveSetUpdate_r8_add_ext!=null)
                                {
                                    formatData.BeginIE("activeSetUpdate-r8-add-ext",Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.OptionalactiveSetUpdate_r8_add_ext));
                                    Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.OptionalactiveSetUpdate_r8_add_ext,formatData,context);
                                    formatData.EndIE();
                                }

                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.Optionalv890NonCriticalExtensions!=null)
                                {
                                    formatData.BeginIE("activeSetUpdate-v890ext",Text.L3.IeActiveSetUpdate_v890ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.Optionalv890NonCriticalExtensions.activeSetUpdate_v890ext));
                                    Text.L3.IeActiveSetUpdate_v890ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.Optionalv890NonCriticalExtensions.activeSetUpdate_v890ext,formatData,context);
                                    formatData.EndIE();

                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1!=null)
                                    {
                                        formatData.BeginIE("activeSetUpdate-v7g0ext",Text.L3.IeActiveSetUpdate_v7g0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.activeSetUpdate_v7g0ext));
                                        Text.L3.IeActiveSetUpdate_v7g0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.activeSetUpdate_v7g0ext,formatData,context);
                                        formatData.EndIE();
                                    }
                                }
                            }

                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2!=null)
                            {
                                string tempChoice_9=string.Empty;
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_10 == 0)
                                {
                                    tempChoice_9="r9";
                                }
                                else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_10 == 1)
                                {
                                    tempChoice_9="criticalExtensions";
                                }
                                else
                                {
                                    tempChoice_9="ERROR Unknown choice";
                                }

                                formatData.AddField("criticalExtensions",tempChoice_9);

                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9!=null)
                                {
                                    formatData.BeginIE("activeSetUpdate-r9",Text.L3.IeActiveSetUpdate_r9_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.activeSetUpdate_r9));
                                    Text.L3.IeActiveSetUpdate_r9_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.activeSetUpdate_r9,formatData,context);
                                    formatData.EndIE();

                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.OptionalactiveSetUpdate_r9_add_ext!=null)
                                    {
                                        formatData.BeginIE("activeSetUpdate-r9-add-ext",Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.OptionalactiveSetUpdate_r9_add_ext));
                                        Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.OptionalactiveSetUpdate_r9_add_ext,formatData,context);
                                        formatData.EndIE();
                                    }

                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.Optionalv950NonCriticalExtensions!=null)
                                    {
                                        formatData.BeginIE("activeSetUpdate-v950ext",Text.L3.IeActiveSetUpdate_v950ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.Optionalv950NonCriticalExtensions.activeSetUpdate_v950ext));
                                        Text.L3.IeActiveSetUpdate_v950ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.Optionalv950NonCriticalExtensions.activeSetUpdate_v950ext,formatData,context);
                                        formatData.EndIE();
                                    }
                                }

                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3!=null)
                                {
                                    string tempChoice_11=string.Empty;
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_12 == 0)
                                    {
                                        tempChoice_11="r10";
                                    }
                                    else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_12 == 1)
                                    {
                                        tempChoice_11="criticalExtensions";
                                    }
                                    else
                                    {
                                        tempChoice_11="ERROR Unknown choice";
                                    }

                                    formatData.AddField("criticalExtensions",tempChoice_11);

                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10!=null)
                                    {
                                        formatData.BeginIE("activeSetUpdate-r10",Text.L3.IeActiveSetUpdate_r10_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.activeSetUpdate_r10));
                                        Text.L3.IeActiveSetUpdate_r10_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.activeSetUpdate_r10,formatData,context);
                                        formatData.EndIE();

                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.OptionalactiveSetUpdate_r10_add_ext!=null)
                                        {
                                            formatData.BeginIE("activeSetUpdate-r10-add-ext",Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.OptionalactiveSetUpdate_r10_add_ext));
                                            Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.OptionalactiveSetUpdate_r10_add_ext,formatData,context);
                                            formatData.EndIE();
                                        }

                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.Optionalvb50NonCriticalExtensions!=null)
                                        {
                                            formatData.BeginIE("activeSetUpdate-vb50ext",Text.L3.IeActiveSetUpdate_vb50ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.Optionalvb50NonCriticalExtensions.activeSetUpdate_vb50ext));
                                            Text.L3.IeActiveSetUpdate_vb50ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.Optionalvb50NonCriticalExtensions.activeSetUpdate_vb50ext,formatData,context);
                                            formatData.EndIE();
                                        }
                                    }

                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4!=null)
                                    {
                                        string tempChoice_13=string.Empty;
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_14 == 0)
                                        {
                                            tempChoice_13="r11";
                                        }
                                        else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_14 == 1)
                                        {
                                            tempChoice_13="criticalExtensions";
                                        }
                                        else
                                        {
                                            tempChoice_13="ERROR Unknown choice";
                                        }

                                        formatData.AddField("criticalExtensions",tempChoice_13);

                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr11!=null)
                                        {
                                            formatData.BeginIE("activeSetUpdate-r11",Text.L3.IeActiveSetUpdate_r11_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr11.activeSetUpdate_r11));
                                            Text.L3.IeActiveSetUpdate_r11_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr11.activeSetUpdate_r11,formatData,context);
                                            formatData.EndIE();

                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr11.OptionalactiveSetUpdate_r11_add_ext!=null)
                                            {
                                                formatData.BeginIE("activeSetUpdate-r11-add-ext",Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr11.OptionalactiveSetUpdate_r11_add_ext));
                                                Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr11.OptionalactiveSetUpdate_r11_add_ext,formatData,context);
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
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatSucceeded = false;
            NORRIRA.Decoder.Messages.L3.ActiveSetUpdate realMsg = message as NORRIRA.Decoder.Messages.L3.ActiveSetUpdate;

            if (realMsg != null)
            {
                FormatMessage(realMsg, formatData, context);
                formatSucceeded = true;
            }
            return formatSucceeded;
        }
    }
}
