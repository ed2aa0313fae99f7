#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using System.ComponentModel;
    using NORRIRA.IdentityRepository;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.Decoder.Text.SharedUtility;
    
    [DisplayNameAttribute("Radio Bearer Setup (DL-DCCH)")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ObfuscationAttribute(Feature="renaming", Exclude = true)]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.UmtsRrcDlRadioBearerSetup)]
    public static class RadioBearerSetup
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.RadioBearerSetup message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                string valueText;
                valueText = string.Empty;
                if (message._choice_2 == 0) valueText = "r3";
                 else if (message._choice_2 == 1) valueText = "later-than-r3"; 
                 else valueText = "ERROR Unknown choice";formatData.AddField("RadioBearerSetup", valueText);
                if (message.Optionalr3 != null)
                {
                    formatData.BeginIE("radioBearerSetup-r3", IeRadioBearerSetup_r3_IEs.GetValueText(message.Optionalr3.radioBearerSetup_r3));IeRadioBearerSetup_r3_IEs.FormatIE(message.Optionalr3.radioBearerSetup_r3, formatData, context);formatData.EndIE();
                    if (message.Optionalr3.Optionalv3a0NonCriticalExtensions != null)
                    {
                        formatData.BeginIE("radioBearerSetup-v3a0ext", IeRadioBearerSetup_v3a0ext.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.radioBearerSetup_v3a0ext));IeRadioBearerSetup_v3a0ext.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.radioBearerSetup_v3a0ext, formatData, context);formatData.EndIE();
                        if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions != null)
                        {
                            if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalradioBearerSetup_r3_add_ext != null)
                            {
                                formatData.BeginIE("radioBearerSetup-r3-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalradioBearerSetup_r3_add_ext));IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalradioBearerSetup_r3_add_ext, formatData, context);formatData.EndIE();
                            }
                            if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions != null)
                            {
                                formatData.BeginIE("radioBearerSetup-v4b0ext", IeRadioBearerSetup_v4b0ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.radioBearerSetup_v4b0ext));IeRadioBearerSetup_v4b0ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.radioBearerSetup_v4b0ext, formatData, context);formatData.EndIE();
                                if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions != null)
                                {
                                    formatData.BeginIE("radioBearerSetup-v590ext", IeRadioBearerSetup_v590ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.radioBearerSetup_v590ext));IeRadioBearerSetup_v590ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.radioBearerSetup_v590ext, formatData, context);formatData.EndIE();
                                    if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions != null)
                                    {
                                        formatData.BeginIE("radioBearerSetup-v5d0ext", IeRadioBearerSetup_v5d0ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.radioBearerSetup_v5d0ext));IeRadioBearerSetup_v5d0ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.radioBearerSetup_v5d0ext, formatData, context);formatData.EndIE();
                                        if (message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.Optionalv690NonCriticalExtensions != null)
                                        {
                                            formatData.BeginIE("radioBearerSetup-v690ext", IeRadioBearerSetup_v690ext_IEs.GetValueText(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.Optionalv690NonCriticalExtensions.radioBearerSetup_v690ext));IeRadioBearerSetup_v690ext_IEs.FormatIE(message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.Optionalv690NonCriticalExtensions.radioBearerSetup_v690ext, formatData, context);formatData.EndIE();
                                            var x1608 = message.Optionalr3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5d0NonCriticalExtenstions.Optionalv690NonCriticalExtensions.OptionalnonCriticalExtensions;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (message.Optionallater_than_r3 != null)
                {
                    formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3.rrc_TransactionIdentifier));IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3.rrc_TransactionIdentifier, formatData, context);formatData.EndIE();
                    valueText = string.Empty;
                    if (message.Optionallater_than_r3._choice_4 == 0) valueText = "r4";
                     else if (message.Optionallater_than_r3._choice_4 == 1) valueText = "criticalExtensions"; 
                     else valueText = "ERROR Unknown choice";formatData.AddField("criticalExtensions", valueText);
                    if (message.Optionallater_than_r3.Optionalr4 != null)
                    {
                        formatData.BeginIE("radioBearerSetup-r4", IeRadioBearerSetup_r4_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.radioBearerSetup_r4));IeRadioBearerSetup_r4_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.radioBearerSetup_r4, formatData, context);formatData.EndIE();
                        if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions != null)
                        {
                            if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalradioBearerSetup_r4_add_ext != null)
                            {
                                formatData.BeginIE("radioBearerSetup-r4-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalradioBearerSetup_r4_add_ext));IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalradioBearerSetup_r4_add_ext, formatData, context);formatData.EndIE();
                            }
                            if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1 != null)
                            {
                                formatData.BeginIE("radioBearerSetup-v590ext", IeRadioBearerSetup_v590ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.radioBearerSetup_v590ext));IeRadioBearerSetup_v590ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.radioBearerSetup_v590ext, formatData, context);formatData.EndIE();
                                if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1 != null)
                                {
                                    formatData.BeginIE("radioBearerSetup-v5d0ext", IeRadioBearerSetup_v5d0ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.radioBearerSetup_v5d0ext));IeRadioBearerSetup_v5d0ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.radioBearerSetup_v5d0ext, formatData, context);formatData.EndIE();
                                    if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1 != null)
                                    {
                                        formatData.BeginIE("radioBearerSetup-v690ext", IeRadioBearerSetup_v690ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.radioBearerSetup_v690ext));IeRadioBearerSetup_v690ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.radioBearerSetup_v690ext, formatData, context);formatData.EndIE();
                                        var x1864 = message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5d0NonCriticalExtenstions_1.Optionalv690NonCriticalExtensions_1.OptionalnonCriticalExtensions_1;
                                    }
                                }
                            }
                        }
                    }
                    if (message.Optionallater_than_r3.OptionalcriticalExtensions != null)
                    {
                        valueText = string.Empty;
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 0) valueText = "r5";
                         else if (message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6 == 1) valueText = "criticalExtensions"; 
                         else valueText = "ERROR Unknown choice";formatData.AddField("criticalExtensions", valueText);
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5 != null)
                        {
                            formatData.BeginIE("radioBearerSetup-r5", IeRadioBearerSetup_r5_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.radioBearerSetup_r5));IeRadioBearerSetup_r5_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.radioBearerSetup_r5, formatData, context);formatData.EndIE();
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalradioBearerSetup_r5_add_ext != null)
                            {
                                formatData.BeginIE("radioBearerSetup-r5-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalradioBearerSetup_r5_add_ext));IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionalradioBearerSetup_r5_add_ext, formatData, context);formatData.EndIE();
                            }
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2 != null)
                            {
                                formatData.BeginIE("radioBearerSetup-v5d0ext", IeRadioBearerSetup_v5d0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.radioBearerSetup_v5d0ext));IeRadioBearerSetup_v5d0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.radioBearerSetup_v5d0ext, formatData, context);formatData.EndIE();
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.Optionalv690NonCriticalExtensions_2 != null)
                                {
                                    formatData.BeginIE("radioBearerSetup-v690ext", IeRadioBearerSetup_v690ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.Optionalv690NonCriticalExtensions_2.radioBearerSetup_v690ext));IeRadioBearerSetup_v690ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.Optionalv690NonCriticalExtensions_2.radioBearerSetup_v690ext, formatData, context);formatData.EndIE();
                                    var x2239 = message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv5d0NonCriticalExtenstions_2.Optionalv690NonCriticalExtensions_2.OptionalnonCriticalExtensions_2;
                                }
                            }
                        }
                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null)
                        {
                            valueText = string.Empty;
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == 0) valueText = "r6";
                             else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8 == 1) valueText = "criticalExtensions"; 
                             else valueText = "ERROR Unknown choice";formatData.AddField("criticalExtensions", valueText);
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6 != null)
                            {
                                formatData.BeginIE("radioBearerSetup-r6", IeRadioBearerSetup_r6_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.radioBearerSetup_r6));IeRadioBearerSetup_r6_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.radioBearerSetup_r6, formatData, context);formatData.EndIE();
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalradioBearerSetup_r6_add_ext != null)
                                {
                                    formatData.BeginIE("radioBearerSetup-r6-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalradioBearerSetup_r6_add_ext));IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.OptionalradioBearerSetup_r6_add_ext, formatData, context);formatData.EndIE();
                                }
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions != null)
                                {
                                    formatData.BeginIE("radioBearerSetup-v6b0ext", IeRadioBearerSetup_v6b0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.radioBearerSetup_v6b0ext));IeRadioBearerSetup_v6b0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.radioBearerSetup_v6b0ext, formatData, context);formatData.EndIE();
                                    var x2650 = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr6.Optionalv6b0NonCriticalExtensions.OptionalnonCriticalExtensions_3;
                                }
                            }
                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null)
                            {
                                valueText = string.Empty;
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_10 == 0) valueText = "r7";
                                 else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_10 == 1) valueText = "criticalExtensions"; 
                                 else valueText = "ERROR Unknown choice";formatData.AddField("criticalExtensions", valueText);
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7 != null)
                                {
                                    formatData.BeginIE("radioBearerSetup-r7", IeRadioBearerSetup_r7_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.radioBearerSetup_r7));IeRadioBearerSetup_r7_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.radioBearerSetup_r7, formatData, context);formatData.EndIE();
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.OptionalradioBearerSetup_r7_add_ext != null)
                                    {
                                        IeRadioBearerSetup_r7_add_ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.OptionalradioBearerSetup_r7_add_ext.containing, formatData, context);
                                    }
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions != null)
                                    {
                                        formatData.BeginIE("radioBearerSetup-v780ext", IeRadioBearerSetup_v780ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.radioBearerSetup_v780ext));IeRadioBearerSetup_v780ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.radioBearerSetup_v780ext, formatData, context);formatData.EndIE();
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv820NonCriticalExtensions != null)
                                        {
                                            formatData.BeginIE("radioBearerSetup-v820ext", IeRadioBearerSetup_v820ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv820NonCriticalExtensions.radioBearerSetup_v820ext));IeRadioBearerSetup_v820ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv820NonCriticalExtensions.radioBearerSetup_v820ext, formatData, context);formatData.EndIE();
                                            var x3210 = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv820NonCriticalExtensions.OptionalnonCriticalExtensions_4;
                                        }
                                    }
                                }
                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null)
                                {
                                    valueText = string.Empty;
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_12 == 0) valueText = "r8";
                                     else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_12 == 1) valueText = "criticalExtensions"; 
                                     else valueText = "ERROR Unknown choice";formatData.AddField("criticalExtensions", valueText);
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8 != null)
                                    {
                                        formatData.BeginIE("radioBearerSetup-r8", IeRadioBearerSetup_r8_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.radioBearerSetup_r8));IeRadioBearerSetup_r8_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.radioBearerSetup_r8, formatData, context);formatData.EndIE();
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalradioBearerSetup_r8_add_ext != null)
                                        {
                                            formatData.BeginIE("radioBearerSetup-r8-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalradioBearerSetup_r8_add_ext));IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.OptionalradioBearerSetup_r8_add_ext, formatData, context);formatData.EndIE();
                                        }
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions != null)
                                        {
                                            formatData.BeginIE("radioBearerSetup-v7d0ext", IeRadioBearerSetup_v7d0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.radioBearerSetup_v7d0ext));IeRadioBearerSetup_v7d0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.radioBearerSetup_v7d0ext, formatData, context);formatData.EndIE();
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions != null)
                                            {
                                                formatData.BeginIE("radioBearerSetup-v7f0ext", IeRadioBearerSetup_v7f0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.radioBearerSetup_v7f0ext));IeRadioBearerSetup_v7f0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.radioBearerSetup_v7f0ext, formatData, context);formatData.EndIE();
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv890NonCriticalExtensions != null)
                                                {
                                                    formatData.BeginIE("radioBearerSetup-v890ext", IeRadioBearerSetup_v890ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv890NonCriticalExtensions.radioBearerSetup_v890ext));IeRadioBearerSetup_v890ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv890NonCriticalExtensions.radioBearerSetup_v890ext, formatData, context);formatData.EndIE();
                                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions != null)
                                                    {
                                                        formatData.BeginIE("radioBearerSetup-v7g0ext", IeRadioBearerSetup_v7g0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.radioBearerSetup_v7g0ext));IeRadioBearerSetup_v7g0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.radioBearerSetup_v7g0ext, formatData, context);formatData.EndIE();
                                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.Optionalv8a0NonCriticalExtensions != null)
                                                        {
                                                            formatData.BeginIE("radioBearerSetup-v8a0ext", IeRadioBearerSetup_v8a0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.Optionalv8a0NonCriticalExtensions.radioBearerSetup_v8a0ext));IeRadioBearerSetup_v8a0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.Optionalv8a0NonCriticalExtensions.radioBearerSetup_v8a0ext, formatData, context);formatData.EndIE();
                                                            var x4071 = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr8.Optionalv7d0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalv890NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.Optionalv8a0NonCriticalExtensions.OptionalnonCriticalExtensions_5;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null)
                                    {
                                        valueText = string.Empty;
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_14 == 0) valueText = "r9";
                                         else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_14 == 1) valueText = "criticalExtensions"; 
                                         else valueText = "ERROR Unknown choice";formatData.AddField("criticalExtensions", valueText);
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9 != null)
                                        {
                                            formatData.BeginIE("radioBearerSetup-r9", IeRadioBearerSetup_r9_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.radioBearerSetup_r9));IeRadioBearerSetup_r9_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.radioBearerSetup_r9, formatData, context);formatData.EndIE();
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalradioBearerSetup_r9_add_ext != null)
                                            {
                                                formatData.BeginIE("radioBearerSetup-r9-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalradioBearerSetup_r9_add_ext));IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.OptionalradioBearerSetup_r9_add_ext, formatData, context);formatData.EndIE();
                                            }
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions != null)
                                            {
                                                formatData.BeginIE("radioBearerSetup-v950ext", IeRadioBearerSetup_v950ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.radioBearerSetup_v950ext));IeRadioBearerSetup_v950ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.radioBearerSetup_v950ext, formatData, context);formatData.EndIE();
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv9c0NonCriticalExtensions != null)
                                                {
                                                    formatData.BeginIE("radioBearerSetup-v9c0ext", IeRadioBearerSetup_v9c0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv9c0NonCriticalExtensions.radioBearerSetup_v9c0ext));IeRadioBearerSetup_v9c0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv9c0NonCriticalExtensions.radioBearerSetup_v9c0ext, formatData, context);formatData.EndIE();
                                                    var x5567 = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr9.Optionalv950NonCriticalExtensions.Optionalv9c0NonCriticalExtensions.OptionalnonCriticalExtensions_6;
                                                }
                                            }
                                        }
                                        if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null)
                                        {
                                            valueText = string.Empty;
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5._choice_16 == 0) valueText = "r10";
                                             else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5._choice_16 == 1) valueText = "criticalExtensions"; 
                                             else valueText = "ERROR Unknown choice";formatData.AddField("criticalExtensions", valueText);
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10 != null)
                                            {
                                                formatData.BeginIE("radioBearerSetup-r10", IeRadioBearerSetup_r10_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.radioBearerSetup_r10));IeRadioBearerSetup_r10_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.radioBearerSetup_r10, formatData, context);formatData.EndIE();
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalradioBearerSetup_r10_add_ext != null)
                                                {
                                                    formatData.BeginIE("radioBearerSetup-r10-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalradioBearerSetup_r10_add_ext));IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.OptionalradioBearerSetup_r10_add_ext, formatData, context);formatData.EndIE();
                                                }
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1 != null)
                                                {
                                                    formatData.BeginIE("radioBearerSetup-v9c0ext", IeRadioBearerSetup_v9c0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.radioBearerSetup_v9c0ext));IeRadioBearerSetup_v9c0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.radioBearerSetup_v9c0ext, formatData, context);formatData.EndIE();
                                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvb50NonCriticalExtensions != null)
                                                    {
                                                        formatData.BeginIE("radioBearerSetup-vb50ext", IeRadioBearerSetup_vb50ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvb50NonCriticalExtensions.radioBearerSetup_vb50ext));IeRadioBearerSetup_vb50ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvb50NonCriticalExtensions.radioBearerSetup_vb50ext, formatData, context);formatData.EndIE();
                                                        var x6586 = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr10.Optionalv9c0NonCriticalExtensions_1.Optionalvb50NonCriticalExtensions.OptionalnonCriticalExtensions_7;
                                                    }
                                                }
                                            }
                                            if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6 != null)
                                            {
                                                valueText = string.Empty;
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6._choice_18 == 0) valueText = "r11";
                                                 else if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6._choice_18 == 1) valueText = "criticalExtensions"; 
                                                 else valueText = "ERROR Unknown choice";formatData.AddField("criticalExtensions", valueText);
                                                if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11 != null)
                                                {
                                                    formatData.BeginIE("radioBearerSetup-r11", IeRadioBearerSetup_r11_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.radioBearerSetup_r11));IeRadioBearerSetup_r11_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.radioBearerSetup_r11, formatData, context);formatData.EndIE();
                                                    if (message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalradioBearerSetup_r11_add_ext != null)
                                                    {
                                                        formatData.BeginIE("radioBearerSetup-r11-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalradioBearerSetup_r11_add_ext));IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalradioBearerSetup_r11_add_ext, formatData, context);formatData.EndIE();
                                                    }
                                                    var x6888 = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.Optionalr11.OptionalnonCriticalExtensions_8;
                                                }
                                                var x6891 = message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6.OptionalcriticalExtensions_7;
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
        [ObfuscationAttribute(Feature="renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool usedMethod;
            usedMethod = false;
            var special = message as NORRIRA.Decoder.Messages.L3.RadioBearerSetup;
            if (special != null)
            {
                FormatMessage(special, formatData, context);
                usedMethod = true;
            }

            return usedMethod;
        }
    }
}

#pragma warning restore 1591
