namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using IdentityRepository;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Framework.Text;
    using Messages = NORRIRA.Decoder.Messages;
    using DataModel = NORRIRA.DataModel;

    /// <summary>
    /// Uplink Physical Channel Control (DL-DCCH)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"Uplink Physical Channel Control (DL-DCCH)")]
    [Framework.Text.Message(MessageIdentity.UPLINK_PHYSICAL_CHANNEL_CONTROL)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class UplinkPhysicalChannelControl
    {
        #region internal functions

        /// <summary>
        /// Format message to text
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Text decoder context</param>
        private static void FormatMessage(Messages.L3.UplinkPhysicalChannelControl message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(@"NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new Object[] { message, formatData, context });
                }
                string choicename;
                choicename = String.Empty;
                switch(message._choice_2)
                {
                    case 0:
                        choicename = @"r3";
                        break;
                    case 1:
                        choicename = @"later-than-r3";
                        break;
                    default:
                        choicename = @"ERROR Unknown choice";
                        break;
                }
                formatData.AddField(@"UplinkPhysicalChannelControl", choicename);
                if (null != message.Optionalr3)
                {
                    formatData.BeginIE(@"uplinkPhysicalChannelControl-r3", IeUplinkPhysicalChannelControl_r3_IEs.GetValueText(message.Optionalr3.uplinkPhysicalChannelControl_r3));
                    IeUplinkPhysicalChannelControl_r3_IEs.FormatIE(message.Optionalr3.uplinkPhysicalChannelControl_r3, formatData, context);
                    formatData.EndIE();
                    if (null != message.Optionalr3.OptionallaterNonCriticalExtensions)
                    {
                        if (null != message.Optionalr3.OptionallaterNonCriticalExtensions.OptionaluplinkPhysicalChannelControl_r3_add_ext)
                        {
                            formatData.BeginIE(@"uplinkPhysicalChannelControl-r3-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionaluplinkPhysicalChannelControl_r3_add_ext));
                            IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionaluplinkPhysicalChannelControl_r3_add_ext, formatData, context);
                            formatData.EndIE();
                        }
                        if (null != message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions)
                        {
                            formatData.BeginIE(@"uplinkPysicalChannelControl-v4b0ext", IeUplinkPhysicalChannelControl_v4b0ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.uplinkPysicalChannelControl_v4b0ext));
                            IeUplinkPhysicalChannelControl_v4b0ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.uplinkPysicalChannelControl_v4b0ext, formatData, context);
                            formatData.EndIE();
                        }
                    }
                }
                if (null != message.Optionallater_than_r3)
                {
                    formatData.BeginIE(@"rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3.rrc_TransactionIdentifier));
                    IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3.rrc_TransactionIdentifier, formatData, context);
                    formatData.EndIE();
                    string choicenameOptionallater_than_r3Criticalextensions;
                    choicenameOptionallater_than_r3Criticalextensions = String.Empty;
                    switch(message.Optionallater_than_r3._choice_4)
                    {
                        case 0:
                            choicenameOptionallater_than_r3Criticalextensions = @"r4";
                            break;
                        case 1:
                            choicenameOptionallater_than_r3Criticalextensions = @"criticalExtensions";
                            break;
                        default:
                            choicenameOptionallater_than_r3Criticalextensions = @"ERROR Unknown choice";
                            break;
                    }
                    formatData.AddField(@"criticalExtensions", choicenameOptionallater_than_r3Criticalextensions);
                    if (null != message.Optionallater_than_r3.Optionalr4)
                    {
                        formatData.BeginIE(@"uplinkPhysicalChannelControl-r4", IeUplinkPhysicalChannelControl_r4_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.uplinkPhysicalChannelControl_r4));
                        IeUplinkPhysicalChannelControl_r4_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.uplinkPhysicalChannelControl_r4, formatData, context);
                        formatData.EndIE();
                        if (null != message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions)
                        {
                            if (null != message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionaluplinkPhysicalChannelControl_r4_add_ext)
                            {
                                formatData.BeginIE(@"uplinkPhysicalChannelControl-r4-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionaluplinkPhysicalChannelControl_r4_add_ext));
                                IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionaluplinkPhysicalChannelControl_r4_add_ext, formatData, context);
                                formatData.EndIE();
                            }
                            if (null != message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions)
                            {
                                formatData.BeginIE(@"uplinkPhysicalChannelControl-v690ext", IeUplinkPhysicalChannelControl_v690ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions.uplinkPhysicalChannelControl_v690ext));
                                IeUplinkPhysicalChannelControl_v690ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions.uplinkPhysicalChannelControl_v690ext, formatData, context);
                                formatData.EndIE();
                            }
                        }
                    }
                    if (null != message.Optionallater_than_r3.OptionalcriticalExtensions)
                    {
                        string choicenameOptionallater_than_r3OptionalcriticalextensionsCriticalextensions;
                        choicenameOptionallater_than_r3OptionalcriticalextensionsCriticalextensions = String.Empty;
                        switch(message.Optionallater_than_r3.OptionalcriticalExtensions._choice_6)
                        {
                            case 0:
                                choicenameOptionallater_than_r3OptionalcriticalextensionsCriticalextensions = @"r5";
                                break;
                            case 1:
                                choicenameOptionallater_than_r3OptionalcriticalextensionsCriticalextensions = @"criticalExtensions";
                                break;
                            default:
                                choicenameOptionallater_than_r3OptionalcriticalextensionsCriticalextensions = @"ERROR Unknown choice";
                                break;
                        }
                        formatData.AddField(@"criticalExtensions", choicenameOptionallater_than_r3OptionalcriticalextensionsCriticalextensions);
                        if (null != message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5)
                        {
                            formatData.BeginIE(@"uplinkPhysicalChannelControl-r5", IeUplinkPhysicalChannelControl_r5_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.uplinkPhysicalChannelControl_r5));
                            IeUplinkPhysicalChannelControl_r5_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.uplinkPhysicalChannelControl_r5, formatData, context);
                            formatData.EndIE();
                            if (null != message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionaluplinkPhysicalChannelControl_r5_add_ext)
                            {
                                formatData.BeginIE(@"uplinkPhysicalChannelControl-r5-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionaluplinkPhysicalChannelControl_r5_add_ext));
                                IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.OptionaluplinkPhysicalChannelControl_r5_add_ext, formatData, context);
                                formatData.EndIE();
                            }
                            if (null != message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_1)
                            {
                                formatData.BeginIE(@"uplinkPhysicalChannelControl-v690ext", IeUplinkPhysicalChannelControl_v690ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_1.uplinkPhysicalChannelControl_v690ext));
                                IeUplinkPhysicalChannelControl_v690ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_1.uplinkPhysicalChannelControl_v690ext, formatData, context);
                                formatData.EndIE();
                                if (null != message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_1.Optionalv6a0NonCriticalExtensions)
                                {
                                    formatData.BeginIE(@"uplinkPhysicalChannelControl-v6a0ext", IeUplinkPhysicalChannelControl_v6a0ext_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_1.Optionalv6a0NonCriticalExtensions.uplinkPhysicalChannelControl_v6a0ext));
                                    IeUplinkPhysicalChannelControl_v6a0ext_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.Optionalv690NonCriticalExtensions_1.Optionalv6a0NonCriticalExtensions.uplinkPhysicalChannelControl_v6a0ext, formatData, context);
                                    formatData.EndIE();
                                }
                            }
                        }
                        if (null != message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1)
                        {
                            string choicenameOptionallater_than_r3OptionalcriticalextensionsOptionalcriticalextensions_1Criticalextensions_2;
                            choicenameOptionallater_than_r3OptionalcriticalextensionsOptionalcriticalextensions_1Criticalextensions_2 = String.Empty;
                            switch(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_8)
                            {
                                case 0:
                                    choicenameOptionallater_than_r3OptionalcriticalextensionsOptionalcriticalextensions_1Criticalextensions_2 = @"r7";
                                    break;
                                case 1:
                                    choicenameOptionallater_than_r3OptionalcriticalextensionsOptionalcriticalextensions_1Criticalextensions_2 = @"criticalExtensions";
                                    break;
                                default:
                                    choicenameOptionallater_than_r3OptionalcriticalextensionsOptionalcriticalextensions_1Criticalextensions_2 = @"ERROR Unknown choice";
                                    break;
                            }
                            formatData.AddField(@"criticalExtensions", choicenameOptionallater_than_r3OptionalcriticalextensionsOptionalcriticalextensions_1Criticalextensions_2);
                            if (null != message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr7)
                            {
                                formatData.BeginIE(@"uplinkPhysicalChannelControl-r7", IeUplinkPhysicalChannelControl_r7_IEs.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr7.uplinkPhysicalChannelControl_r7));
                                IeUplinkPhysicalChannelControl_r7_IEs.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr7.uplinkPhysicalChannelControl_r7, formatData, context);
                                formatData.EndIE();
                                if (null != message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr7.OptionaluplinkPhysicalChannelControl_r7_add_ext)
                                {
                                    formatData.BeginIE(@"uplinkPhysicalChannelControl-r7-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr7.OptionaluplinkPhysicalChannelControl_r7_add_ext));
                                    IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr7.OptionaluplinkPhysicalChannelControl_r7_add_ext, formatData, context);
                                    formatData.EndIE();
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion /* Internal functions */

        /// <summary>
        /// Format message to text
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Text decoder context</param>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool matched = false;
            Messages.L3.UplinkPhysicalChannelControl typedMessage = message as Messages.L3.UplinkPhysicalChannelControl;
            if (null != typedMessage)
            {
                FormatMessage(typedMessage, formatData, context);
                matched = true;
            }
            return matched;
        }
    } /* End of class UplinkPhysicalChannelControl */
} /* End of namespace */
