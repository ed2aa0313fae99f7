namespace NORRIRA.Decoder.Text.L3
{
    using IdentityRepository;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using DataModel = NORRIRA.DataModel;
    using Messages = NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Text.SharedUtility;

    /// <summary>
    /// Transport Format Combination Control (DL-DCCH)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"Transport Format Combination Control (DL-DCCH)")]
    [Framework.Text.Message(MessageIdentity.TRANSPORT_FORMAT_COMBINATION_CONTROL)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class TransportFormatCombinationControl
    {
        #region internal functions

        /// <summary>
        /// Format message to text
        /// </summary>
        /// <param name="message">Message to format</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Text decoder context</param>
        private static void FormatMessage(Messages.L3.TransportFormatCombinationControl message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(@"NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new Object[] { message, formatData, context });
                }
                if (null != message.Optionalrrc_TransactionIdentifier)
                {
                    formatData.BeginIE(@"rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.Optionalrrc_TransactionIdentifier));
                    IeRRC_TransactionIdentifier.FormatIE(message.Optionalrrc_TransactionIdentifier, formatData, context);
                    formatData.EndIE();
                }
                string choicename;
                choicename = String.Empty;
                switch(message._choice_2)
                {
                    case 0:
                        choicename = @"fdd";
                        break;
                    case 1:
                        choicename = @"tdd";
                        break;
                    default:
                        choicename = @"ERROR Unknown choice";
                        break;
                }
                formatData.AddField(@"modeSpecificInfo", choicename);
                if (null != message.Optionaltdd)
                {
                    if (null != message.Optionaltdd.Optionaltfcs_ID)
                    {
                        formatData.BeginIE(@"tfcs-ID", IeTFCS_Identity.GetValueText(message.Optionaltdd.Optionaltfcs_ID));
                        IeTFCS_Identity.FormatIE(message.Optionaltdd.Optionaltfcs_ID, formatData, context);
                        formatData.EndIE();
                    }
                }
                formatData.BeginIE(@"dpch-TFCS-InUplink", IeTFC_Subset.GetValueText(message.dpch_TFCS_InUplink));
                IeTFC_Subset.FormatIE(message.dpch_TFCS_InUplink, formatData, context);
                formatData.EndIE();
                if (null != message.OptionalactivationTimeForTFCSubset)
                {
                    formatData.BeginIE(@"activationTimeForTFCSubset", IeActivationTime.GetValueText(message.OptionalactivationTimeForTFCSubset));
                    IeActivationTime.FormatIE(message.OptionalactivationTimeForTFCSubset, formatData, context);
                    formatData.EndIE();
                }
                if (null != message.Optionaltfc_ControlDuration)
                {
                    string optionaltfc_ControlDurationValue;
                    optionaltfc_ControlDurationValue = String.Empty;
                    optionaltfc_ControlDurationValue = string.Format("{0}", Tables.TFC_ControlDurationTable.Lookup(message.Optionaltfc_ControlDuration.Value));
                    formatData.AddField(@"tfc-ControlDuration", optionaltfc_ControlDurationValue);
                }
                if (null != message.OptionallaterNonCriticalExtensions)
                {
                    if (null != message.OptionallaterNonCriticalExtensions.OptionaltransportFormatCombinationControl_r3_add_ext)
                    {
                        formatData.BeginIE(@"transportFormatCombinationControl-r3-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionaltransportFormatCombinationControl_r3_add_ext));
                        IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionaltransportFormatCombinationControl_r3_add_ext, formatData, context);
                        formatData.EndIE();
                    }
                    if (null != message.OptionallaterNonCriticalExtensions.Optionalv820NonCriticalExtensions)
                    {
                        formatData.BeginIE(@"transportformatcombinationcontrol-v820ext", IeTransportFormatCombinationControl_v820ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv820NonCriticalExtensions.transportformatcombinationcontrol_v820ext));
                        IeTransportFormatCombinationControl_v820ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv820NonCriticalExtensions.transportformatcombinationcontrol_v820ext, formatData, context);
                        formatData.EndIE();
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
            Messages.L3.TransportFormatCombinationControl typedMessage = message as Messages.L3.TransportFormatCombinationControl;
            if (null != typedMessage)
            {
                FormatMessage(typedMessage, formatData, context);
                matched = true;
            }
            return matched;
        }
    } /* End of class TransportFormatCombinationControl */
} /* End of namespace */
