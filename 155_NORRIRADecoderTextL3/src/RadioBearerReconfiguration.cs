namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using IfSharedAsn1PerDynamicBitString = NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString;

    [Message(MessageIdentity.RadioBearerReconfigurationDlDcch)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Radio Bearer Reconfiguration (DL-DCCH)")]
    public static class RadioBearerReconfiguration
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.RadioBearerReconfiguration message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var wcdmaRrcDcchDownlinkMessageFormatMessageMethod = TextUtility.GetFormatMessageMethod(@"NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly());
                wcdmaRrcDcchDownlinkMessageFormatMessageMethod?.Invoke(null, new object[] { message, formatData, context });
                var radioBearerReconfigurationChoice = string.Empty;
                if (message._choice_2 == 0)
                {
                    radioBearerReconfigurationChoice = @"r3";
                }
                else if (message._choice_2 == 1)
                {
                    radioBearerReconfigurationChoice = @"later-than-r3";
                }
                else
                {
                    radioBearerReconfigurationChoice = @"ERROR Unknown choice";
                }

                formatData.AddField(@"RadioBearerReconfiguration", radioBearerReconfigurationChoice);
                if (message.Optionalr3 != null)
                {
                    formatData.BeginIE(@"radioBearerReconfiguration-r3", IeRadioBearerReconfiguration_r3_IEs.GetValueText(message.Optionalr3.radioBearerReconfiguration_r3));
                    IeRadioBearerReconfiguration_r3_IEs.FormatIE(message.Optionalr3.radioBearerReconfiguration_r3, formatData, context);
                    formatData.EndIE();
                    if (message.Optionalr3.Optionalv3aoNonCriticalExtensions != null)
                    {
                        formatData.BeginIE(@"radioBearerReconfiguration-v3a0ext", IeRadioBearerReconfiguration_v3a0ext.GetValueText(message.Optionalr3.Optionalv3aoNonCriticalExtensions.radioBearerReconfiguration_v3a0ext));
                        IeRadioBearerReconfiguration_v3a0ext.FormatIE(message.Optionalr3.Optionalv3aoNonCriticalExtensions.radioBearerReconfiguration_v3a0ext, formatData, context);
                        formatData.EndIE();
                        if (message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions != null)
                        {
                            if (message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalradioBearerReconfiguration_r3_add_ext != null)
                            {
                                formatData.BeginIE(@"radioBearerReconfiguration-r3-add-ext", IfSharedAsn1PerDynamicBitString.GetValueText(message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalradioBearerReconfiguration_r3_add_ext));
                                IfSharedAsn1PerDynamicBitString.FormatIE(message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalradioBearerReconfiguration_r3_add_ext, formatData, context);
                                formatData.EndIE();
                            }

                            if (message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions != null)
                            {
                                formatData.BeginIE(@"radioBearerReconfiguration-v4b0ext", IeRadioBearerReconfiguration_v4b0ext_IEs.GetValueText(message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.radioBearerReconfiguration_v4b0ext));
                                IeRadioBearerReconfiguration_v4b0ext_IEs.FormatIE(message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.radioBearerReconfiguration_v4b0ext, formatData, context);
                                formatData.EndIE();
                                if (message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions != null)
                                {
                                    formatData.BeginIE(@"radioBearerReconfiguration-v590ext", IeRadioBearerReconfiguration_v590ext_IEs.GetValueText(message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.radioBearerReconfiguration_v590ext));
                                    IeRadioBearerReconfiguration_v590ext_IEs.FormatIE(message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.radioBearerReconfiguration_v590ext, formatData, context);
                                    formatData.EndIE();
                                    if (message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions != null)
                                    {
                                        formatData.BeginIE(@"radioBearerReconfiguration-v5d0ext", IeRadioBearerReconfiguration_v5d0ext_IEs.GetValueText(message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.radioBearerReconfiguration_v5d0ext));
                                        IeRadioBearerReconfiguration_v5d0ext_IEs.FormatIE(message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.radioBearerReconfiguration_v5d0ext, formatData, context);
                                        formatData.EndIE();
                                        if (message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.Optionalv690NonCriticalExtensions != null)
                                        {
                                            formatData.BeginIE(@"radioBearerReconfiguration-v690ext", IeRadioBearerReconfiguration_v690ext_IEs.GetValueText(message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.Optionalv690NonCriticalExtensions.radioBearerReconfiguration_v690ext));
                                            IeRadioBearerReconfiguration_v690ext_IEs.FormatIE(message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.Optionalv690NonCriticalExtensions.radioBearerReconfiguration_v690ext, formatData, context);
                                            formatData.EndIE();
                                            if (message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions != null)
                                            {
                                                formatData.BeginIE(@"radioBearerReconfiguration-v770ext", IeRadioBearerReconfiguration_v770ext_IEs.GetValueText(message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.radioBearerReconfiguration_v770ext));
                                                IeRadioBearerReconfiguration_v770ext_IEs.FormatIE(message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.radioBearerReconfiguration_v770ext, formatData, context);
                                                formatData.EndIE();
                                                var emptyNonCriticalExtensions = message.Optionalr3.Optionalv3aoNonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.OptionalnonCriticalExtensions;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (message.Optionallater_than_r3 != null)
                {
                    formatData.BeginIE(@"rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3.rrc_TransactionIdentifier));
                    IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3.rrc_TransactionIdentifier, formatData, context);
                    formatData.EndIE();
                    var laterThanR3CriticalExtensionsChoice = string.Empty;
                    if (message.Optionallater_than_r3._choice_4 == 0)
                    {
                        laterThanR3CriticalExtensionsChoice = @"r4";
                    }
                    else if (message.Optionallater_than_r3._choice_4 == 1)
                    {
                        laterThanR3CriticalExtensionsChoice = @"criticalExtensions";
                    }
                    else
                    {
                        laterThanR3CriticalExtensionsChoice = @"ERROR Unknown choice";
                    }

                    formatData.AddField(@"criticalExtensions", laterThanR3CriticalExtensionsChoice);
                    if (message.Optionallater_than_r3.Optionalr4 != null)
                    {
                        formatData.BeginIE(@"radioBearerReconfiguration-r4", IeRadioBearerReconfiguration_r4_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.radioBearerReconfiguration_r4));
                        IeRadioBearerReconfiguration_r4_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.radioBearerReconfiguration_r4, formatData, context);
                        formatData.EndIE();
                        if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions != null)
                        {
                            if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalradioBearerReconfiguration_r4_add_ext != null)
                            {
                                formatData.BeginIE(@"radioBearerReconfiguration-r4-add-ext", IfSharedAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalradioBearerReconfiguration_r4_add_ext));
                                IfSharedAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalradioBearerReconfiguration_r4_add_ext, formatData, context);
                                formatData.EndIE();
                            }

                            if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1 != null)
                            {
                                formatData.BeginIE(@"radioBearerReconfiguration-v590ext", IeRadioBearerReconfiguration_v590ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.radioBearerReconfiguration_v590ext));
                                IeRadioBearerReconfiguration_v590ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.radioBearerReconfiguration_v590ext, formatData, context);
                                formatData.EndIE();
                                if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1 != null)
                                {
                                    formatData.BeginIE(@"radioBearerReconfiguration-v5d0ext", IeRadioBearerReconfiguration_v5d0ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.radioBearerReconfiguration_v5d0ext));
                                    IeRadioBearerReconfiguration_v5d0ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.radioBearerReconfiguration_v5d0ext, formatData, context);
                                    formatData.EndIE();
                                    if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1 != null)
                                    {
                                        formatData.BeginIE(@"radioBearerReconfiguration-v690ext", IeRadioBearerReconfiguration_v690ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.radioBearerReconfiguration_v690ext));
                                        IeRadioBearerReconfiguration_v690ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.radioBearerReconfiguration_v690ext, formatData, context);
                                        formatData.EndIE();
                                        if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1 != null)
                                        {
                                            formatData.BeginIE(@"radioBearerReconfiguration-v770ext", IeRadioBearerReconfiguration_v770ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.radioBearerReconfiguration_v770ext));
                                            IeRadioBearerReconfiguration_v770ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.radioBearerReconfiguration_v770ext, formatData, context);
                                            formatData.EndIE();
                                            var emptyNonCriticalExtensions1 = message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.OptionalnonCriticalExtensions_1;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (message.Optionallater_than_r3.OptionalcriticalExtensions != null)
                    {
                        var criticalExtensionsChoice = string.Empty;
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 0)
                        {
                            criticalExtensionsChoice = @"r5";
                        }
                        else if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 1)
                        {
                            criticalExtensionsChoice = @"criticalExtensions";
                        }
                        else
                        {
                            criticalExtensionsChoice = @"ERROR Unknown choice";
                        }

                        formatData.AddField(@"criticalExtensions", criticalExtensionsChoice);
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5 != null)
                        {
                            formatData.BeginIE(@"radioBearerReconfiguration-r5", IeRadioBearerReconfiguration_r5_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.radioBearerReconfiguration_r5));
                            IeRadioBearerReconfiguration_r5_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.radioBearerReconfiguration_r5, formatData, context);
                            formatData.EndIE();
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalradioBearerReconfiguration_r5_add_ext != null)
                            {
                                formatData.BeginIE(@"radioBearerReconfiguration-r5-add-ext", IfSharedAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalradioBearerReconfiguration_r5_add_ext));
                                IfSharedAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalradioBearerReconfiguration_r5_add_ext, formatData, context);
                                formatData.EndIE();
                            }

                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2 != null)
                            {
                                formatData.BeginIE(@"radioBearerReconfiguration-v5d0ext", IeRadioBearerReconfiguration_v5d0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.radioBearerReconfiguration_v5d0ext));
                                IeRadioBearerReconfiguration_v5d0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.radioBearerReconfiguration_v5d0ext, formatData, context);
                                formatData.EndIE();
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.Optionalv690NonCriticalExtensions_2 != null)
                                {
                                    formatData.BeginIE(@"radioBearerReconfiguration-v690ext", IeRadioBearerReconfiguration_v690ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.Optionalv690NonCriticalExtensions_2.radioBearerReconfiguration_v690ext));
                                    IeRadioBearerReconfiguration_v690ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.Optionalv690NonCriticalExtensions_2.radioBearerReconfiguration_v690ext, formatData, context);
                                    formatData.EndIE();
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.Optionalv690NonCriticalExtensions_2.Optionalv770NonCriticalExtensions_2 != null)
                                    {
                                        formatData.BeginIE(@"radioBearerReconfiguration-v770ext", IeRadioBearerReconfiguration_v770ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.Optionalv690NonCriticalExtensions_2.Optionalv770NonCriticalExtensions_2.radioBearerReconfiguration_v770ext));
                                        IeRadioBearerReconfiguration_v770ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.Optionalv690NonCriticalExtensions_2.Optionalv770NonCriticalExtensions_2.radioBearerReconfiguration_v770ext, formatData, context);
                                        formatData.EndIE();
                                        var emptyNonCriticalExtensions2 = message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.Optionalv690NonCriticalExtensions_2.Optionalv770NonCriticalExtensions_2.OptionalnonCriticalExtensions_2;
                                    }
                                }
                            }
                        }

                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null)
                        {
                            var criticalExtensions1Choice = string.Empty;
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == 0)
                            {
                                criticalExtensions1Choice = @"r6";
                            }
                            else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == 1)
                            {
                                criticalExtensions1Choice = @"criticalExtensions";
                            }
                            else
                            {
                                criticalExtensions1Choice = @"ERROR Unknown choice";
                            }

                            formatData.AddField(@"criticalExtensions", criticalExtensions1Choice);
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6 != null)
                            {
                                formatData.BeginIE(@"radioBearerReconfiguration-r6", IeRadioBearerReconfiguration_r6_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.radioBearerReconfiguration_r6));
                                IeRadioBearerReconfiguration_r6_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.radioBearerReconfiguration_r6, formatData, context);
                                formatData.EndIE();
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalradioBearerReconfiguration_r6_add_ext != null)
                                {
                                    formatData.BeginIE(@"radioBearerReconfiguration-r6-add-ext", IfSharedAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalradioBearerReconfiguration_r6_add_ext));
                                    IfSharedAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalradioBearerReconfiguration_r6_add_ext, formatData, context);
                                    formatData.EndIE();
                                }

                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions != null)
                                {
                                    formatData.BeginIE(@"radioBearerReconfiguration-v6b0ext", IeRadioBearerReconfiguration_v6b0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.radioBearerReconfiguration_v6b0ext));
                                    IeRadioBearerReconfiguration_v6b0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.radioBearerReconfiguration_v6b0ext, formatData, context);
                                    formatData.EndIE();
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.Optionalv6f0NonCriticalExtensions != null)
                                    {
                                        formatData.BeginIE(@"radioBearerRconfiguration-v6f0ext", IeRadioBearerReconfiguration_v6f0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.radioBearerRconfiguration_v6f0ext));
                                        IeRadioBearerReconfiguration_v6f0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.radioBearerRconfiguration_v6f0ext, formatData, context);
                                        formatData.EndIE();
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.Optionalv770NonCriticalExtensions_3 != null)
                                        {
                                            formatData.BeginIE(@"radioBearerReconfiguration-v770ext", IeRadioBearerReconfiguration_v770ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.Optionalv770NonCriticalExtensions_3.radioBearerReconfiguration_v770ext));
                                            IeRadioBearerReconfiguration_v770ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.Optionalv770NonCriticalExtensions_3.radioBearerReconfiguration_v770ext, formatData, context);
                                            formatData.EndIE();
                                            var emptyNonCriticalExtensions3 = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.Optionalv770NonCriticalExtensions_3.OptionalnonCriticalExtensions_3;
                                        }
                                    }
                                }
                            }

                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null)
                            {
                                var criticalExtensions2Choice = string.Empty;
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_10 == 0)
                                {
                                    criticalExtensions2Choice = @"r7";
                                }
                                else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_10 == 1)
                                {
                                    criticalExtensions2Choice = @"criticalExtensions";
                                }
                                else
                                {
                                    criticalExtensions2Choice = @"ERROR Unknown choice";
                                }

                                formatData.AddField(@"criticalExtensions", criticalExtensions2Choice);
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7 != null)
                                {
                                    formatData.BeginIE(@"radioBearerReconfiguration-r7", IeRadioBearerReconfiguration_r7_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.radioBearerReconfiguration_r7));
                                    IeRadioBearerReconfiguration_r7_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.radioBearerReconfiguration_r7, formatData, context);
                                    formatData.EndIE();
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions != null)
                                    {
                                        formatData.BeginIE(@"radioBearerReconfiguration-v780ext", IeRadioBearerReconfiguration_v780ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.radioBearerReconfiguration_v780ext));
                                        IeRadioBearerReconfiguration_v780ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.radioBearerReconfiguration_v780ext, formatData, context);
                                        formatData.EndIE();
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv790NonCriticalExtensions != null)
                                        {
                                            formatData.BeginIE(@"radioBearerReconfiguration-v790ext", IeRadioBearerReconfiguration_v790ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv790NonCriticalExtensions.radioBearerReconfiguration_v790ext));
                                            IeRadioBearerReconfiguration_v790ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv790NonCriticalExtensions.radioBearerReconfiguration_v790ext, formatData, context);
                                            formatData.EndIE();
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv7d0NonCriticalExtensions != null)
                                            {
                                                formatData.BeginIE(@"radioBearerReconfiguration-v7d0ext", IeRadioBearerReconfiguration_v7d0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.radioBearerReconfiguration_v7d0ext));
                                                IeRadioBearerReconfiguration_v7d0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.radioBearerReconfiguration_v7d0ext, formatData, context);
                                                formatData.EndIE();
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions != null)
                                                {
                                                    formatData.BeginIE(@"radioBearerReconfiguration-v7f0ext", IeRadioBearerReconfiguration_v7f0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.radioBearerReconfiguration_v7f0ext));
                                                    IeRadioBearerReconfiguration_v7f0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.radioBearerReconfiguration_v7f0ext, formatData, context);
                                                    formatData.EndIE();
                                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions != null)
                                                    {
                                                        formatData.BeginIE(@"radioBearerReconfiguration-v7g0ext", IeRadioBearerReconfiguration_v7g0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.radioBearerReconfiguration_v7g0ext));
                                                        IeRadioBearerReconfiguration_v7g0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.radioBearerReconfiguration_v7g0ext, formatData, context);
                                                        formatData.EndIE();
                                                        var emptyNonCriticalExtensions4 = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv790NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.OptionalnonCriticalExtensions_4;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null)
                                {
                                    var criticalExtensions3Choice = string.Empty;
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_12 == 0)
                                    {
                                        criticalExtensions3Choice = @"r8";
                                    }
                                    else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_12 == 1)
                                    {
                                        criticalExtensions3Choice = @"criticalExtensions";
                                    }
                                    else
                                    {
                                        criticalExtensions3Choice = @"ERROR Unknown choice";
                                    }

                                    formatData.AddField(@"criticalExtensions", criticalExtensions3Choice);
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8 != null)
                                    {
                                        formatData.BeginIE(@"radioBearerReconfiguration-r8", IeRadioBearerReconfiguration_r8_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.radioBearerReconfiguration_r8));
                                        IeRadioBearerReconfiguration_r8_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.radioBearerReconfiguration_r8, formatData, context);
                                        formatData.EndIE();
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalradioBearerReconfiguration_r8_add_ext != null)
                                        {
                                            formatData.BeginIE(@"radioBearerReconfiguration-r8-add-ext", IfSharedAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalradioBearerReconfiguration_r8_add_ext));
                                            IfSharedAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalradioBearerReconfiguration_r8_add_ext, formatData, context);
                                            formatData.EndIE();
                                        }

                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1 != null)
                                        {
                                            formatData.BeginIE(@"radioBearerReconfiguration-v7d0ext", IeRadioBearerReconfiguration_v7d0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.radioBearerReconfiguration_v7d0ext));
                                            IeRadioBearerReconfiguration_v7d0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.radioBearerReconfiguration_v7d0ext, formatData, context);
                                            formatData.EndIE();
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1 != null)
                                            {
                                                formatData.BeginIE(@"radioBearerReconfiguration-v7f0ext", IeRadioBearerReconfiguration_v7f0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.radioBearerReconfiguration_v7f0ext));
                                                IeRadioBearerReconfiguration_v7f0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.radioBearerReconfiguration_v7f0ext, formatData, context);
                                                formatData.EndIE();
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions != null)
                                                {
                                                    formatData.BeginIE(@"radioBearerReconfiguration-v890ext", IeRadioBearerReconfiguration_v890ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.radioBearerReconfiguration_v890ext));
                                                    IeRadioBearerReconfiguration_v890ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.radioBearerReconfiguration_v890ext, formatData, context);
                                                    formatData.EndIE();
                                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1 != null)
                                                    {
                                                        formatData.BeginIE(@"radioBearerReconfiguration-v7g0ext", IeRadioBearerReconfiguration_v7g0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.radioBearerReconfiguration_v7g0ext));
                                                        IeRadioBearerReconfiguration_v7g0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.radioBearerReconfiguration_v7g0ext, formatData, context);
                                                        formatData.EndIE();
                                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.Optionalv8a0NonCriticalExtensions != null)
                                                        {
                                                            formatData.BeginIE(@"radioBearerReconfiguration-v8a0ext", IeRadioBearerReconfiguration_v8a0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.Optionalv8a0NonCriticalExtensions.radioBearerReconfiguration_v8a0ext));
                                                            IeRadioBearerReconfiguration_v8a0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.Optionalv8a0NonCriticalExtensions.radioBearerReconfiguration_v8a0ext, formatData, context);
                                                            formatData.EndIE();
                                                            var emptyNonCriticalExtensions5 = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv7f0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions_1.Optionalv8a0NonCriticalExtensions.OptionalnonCriticalExtensions_5;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null)
                                    {
                                        var criticalExtensions4Choice = string.Empty;
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_14 == 0)
                                        {
                                            criticalExtensions4Choice = @"r9";
                                        }
                                        else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_14 == 1)
                                        {
                                            criticalExtensions4Choice = @"criticalExtensions";
                                        }
                                        else
                                        {
                                            criticalExtensions4Choice = @"ERROR Unknown choice";
                                        }

                                        formatData.AddField(@"criticalExtensions", criticalExtensions4Choice);
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9 != null)
                                        {
                                            formatData.BeginIE(@"radioBearerReconfiguration-r9", IeRadioBearerReconfiguration_r9_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.radioBearerReconfiguration_r9));
                                            IeRadioBearerReconfiguration_r9_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.radioBearerReconfiguration_r9, formatData, context);
                                            formatData.EndIE();
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalradioBearerReconfiguration_r9_add_ext != null)
                                            {
                                                formatData.BeginIE(@"radioBearerReconfiguration-r9-add-ext", IfSharedAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalradioBearerReconfiguration_r9_add_ext));
                                                IfSharedAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalradioBearerReconfiguration_r9_add_ext, formatData, context);
                                                formatData.EndIE();
                                            }

                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions != null)
                                            {
                                                formatData.BeginIE(@"radioBearerReconfiguration-v950ext", IeRadioBearerReconfiguration_v950ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.radioBearerReconfiguration_v950ext));
                                                IeRadioBearerReconfiguration_v950ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.radioBearerReconfiguration_v950ext, formatData, context);
                                                formatData.EndIE();
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv9c0NonCriticalExtensions != null)
                                                {
                                                    formatData.BeginIE(@"radioBearerReconfiguration-v9c0ext", IeRadioBearerReconfiguration_v9c0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv9c0NonCriticalExtensions.radioBearerReconfiguration_v9c0ext));
                                                    IeRadioBearerReconfiguration_v9c0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv9c0NonCriticalExtensions.radioBearerReconfiguration_v9c0ext, formatData, context);
                                                    formatData.EndIE();
                                                    var emptyNonCriticalExtensions6 = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv9c0NonCriticalExtensions.OptionalnonCriticalExtensions_6;
                                                }
                                            }
                                        }

                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null)
                                        {
                                            var criticalExtensions5Choice = string.Empty;
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5._choice_16 == 0)
                                            {
                                                criticalExtensions5Choice = @"r10";
                                            }
                                            else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5._choice_16 == 1)
                                            {
                                                criticalExtensions5Choice = @"criticalExtensions";
                                            }
                                            else
                                            {
                                                criticalExtensions5Choice = @"ERROR Unknown choice";
                                            }

                                            formatData.AddField(@"criticalExtensions", criticalExtensions5Choice);
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10 != null)
                                            {
                                                formatData.BeginIE(@"radioBearerReconfiguration-r10", IeRadioBearerReconfiguration_r10_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.radioBearerReconfiguration_r10));
                                                IeRadioBearerReconfiguration_r10_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.radioBearerReconfiguration_r10, formatData, context);
                                                formatData.EndIE();
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalradioBearerReconfiguration_r10_add_ext != null)
                                                {
                                                    formatData.BeginIE(@"radioBearerReconfiguration-r10-add-ext", IfSharedAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalradioBearerReconfiguration_r10_add_ext));
                                                    IfSharedAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalradioBearerReconfiguration_r10_add_ext, formatData, context);
                                                    formatData.EndIE();
                                                }

                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1 != null)
                                                {
                                                    formatData.BeginIE(@"radioBearerReconfiguration-v9c0ext", IeRadioBearerReconfiguration_v9c0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.radioBearerReconfiguration_v9c0ext));
                                                    IeRadioBearerReconfiguration_v9c0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.radioBearerReconfiguration_v9c0ext, formatData, context);
                                                    formatData.EndIE();
                                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvaa0NonCriticalExtensions != null)
                                                    {
                                                        formatData.BeginIE(@"radioBearerReconfiguration-vaa0ext", IeRadioBearerReconfiguration_vaa0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvaa0NonCriticalExtensions.radioBearerReconfiguration_vaa0ext));
                                                        IeRadioBearerReconfiguration_vaa0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvaa0NonCriticalExtensions.radioBearerReconfiguration_vaa0ext, formatData, context);
                                                        formatData.EndIE();
                                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvaa0NonCriticalExtensions.Optionalvb50NonCriticalExtensions != null)
                                                        {
                                                            formatData.BeginIE(@"radioBearerReconfiguration-vb50ext", IeRadioBearerReconfiguration_vb50ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvaa0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.radioBearerReconfiguration_vb50ext));
                                                            IeRadioBearerReconfiguration_vb50ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvaa0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.radioBearerReconfiguration_vb50ext, formatData, context);
                                                            formatData.EndIE();
                                                            var emptyNonCriticalExtensions7 = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvaa0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.OptionalnonCriticalExtensions_7;
                                                        }
                                                    }
                                                }
                                            }

                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6 != null)
                                            {
                                                var criticalExtensions6Choice = string.Empty;
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6._choice_18 == 0)
                                                {
                                                    criticalExtensions6Choice = @"r11";
                                                }
                                                else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6._choice_18 == 1)
                                                {
                                                    criticalExtensions6Choice = @"criticalExtensions";
                                                }
                                                else
                                                {
                                                    criticalExtensions6Choice = @"ERROR Unknown choice";
                                                }

                                                formatData.AddField(@"criticalExtensions", criticalExtensions6Choice);
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11 != null)
                                                {
                                                    formatData.BeginIE(@"radioBearerReconfiguration-r11", IeRadioBearerReconfiguration_r11_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.radioBearerReconfiguration_r11));
                                                    IeRadioBearerReconfiguration_r11_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.radioBearerReconfiguration_r11, formatData, context);
                                                    formatData.EndIE();
                                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalradioBearerReconfiguration_r11_add_ext != null)
                                                    {
                                                        formatData.BeginIE(@"radioBearerReconfiguration-r11-add-ext", IfSharedAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalradioBearerReconfiguration_r11_add_ext));
                                                        IfSharedAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalradioBearerReconfiguration_r11_add_ext, formatData, context);
                                                        formatData.EndIE();
                                                    }

                                                    var emptyNonCriticalExtensions8 = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalnonCriticalExtensions_8;
                                                }

                                                var emptyCriticalExtensions7 = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.OptionalcriticalExtensions_7;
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
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            var radioBearerReconfigurationMessage = message as global::NORRIRA.Decoder.Messages.L3.RadioBearerReconfiguration;
            if (radioBearerReconfigurationMessage != null)
            {
                FormatMessage(radioBearerReconfigurationMessage, formatData, context);
                decoded = true;
            }

            return decoded;
        }
    }
}
