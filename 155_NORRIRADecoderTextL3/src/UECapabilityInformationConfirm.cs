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
    /// UE Capability Information Confirm (DL-DCCH)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"UE Capability Information Confirm (DL-DCCH)")]
    [Framework.Text.Message(MessageIdentity.UE_CAPABILITY_INFORMATION_CONFIRM)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class UECapabilityInformationConfirm
    {
        #region internal functions

        /// <summary>
        /// Format message to text
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Text decoder context</param>
        private static void FormatMessage(Messages.L3.UECapabilityInformationConfirm message, FormatData formatData, TextDecoderContext context)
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
                formatData.AddField(@"UECapabilityInformationConfirm", choicename);
                if (null != message.Optionalr3)
                {
                    formatData.BeginIE(@"ueCapabilityInformationConfirm-r3", IeUECapabilityInformationConfirm_r3_IEs.GetValueText(message.Optionalr3.ueCapabilityInformationConfirm_r3));
                    IeUECapabilityInformationConfirm_r3_IEs.FormatIE(message.Optionalr3.ueCapabilityInformationConfirm_r3, formatData, context);
                    formatData.EndIE();
                    if (null != message.Optionalr3.OptionallaterNonCriticalExtensions)
                    {
                        if (null != message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalueCapabilityInformationConfirm_r3_add_ext)
                        {
                            formatData.BeginIE(@"ueCapabilityInformationConfirm-r3-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalueCapabilityInformationConfirm_r3_add_ext));
                            IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalueCapabilityInformationConfirm_r3_add_ext, formatData, context);
                            formatData.EndIE();
                        }
                        if (null != message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions)
                        {
                            formatData.BeginIE(@"ueCapabilityInformationConfirm-v770ext", IeUECapabilityInformationConfirm_v770ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions.ueCapabilityInformationConfirm_v770ext));
                            IeUECapabilityInformationConfirm_v770ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions.ueCapabilityInformationConfirm_v770ext, formatData, context);
                            formatData.EndIE();
                        }
                    }
                }
                if (null != message.Optionallater_than_r3rrc_TransactionIdentifier)
                {
                    formatData.BeginIE(@"rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3rrc_TransactionIdentifier));
                    IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3rrc_TransactionIdentifier, formatData, context);
                    formatData.EndIE();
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
            Messages.L3.UECapabilityInformationConfirm typedMessage = message as Messages.L3.UECapabilityInformationConfirm;
            if (null != typedMessage)
            {
                FormatMessage(typedMessage, formatData, context);
                matched = true;
            }
            return matched;
        }
    } /* End of class UECapabilityInformationConfirm */
} /* End of namespace */
