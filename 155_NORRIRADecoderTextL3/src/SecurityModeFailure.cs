#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

using DataModel = NORRIRA.DataModel;
using L3Messages = NORRIRA.Decoder.Messages.L3;
using ShductIe = NORRIRA.Decoder.Text.SharedUtility;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// The Security Mode Failure message is sent by the UE when it receives the Security Mode command.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Security Mode Failure (UL-DCCH)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.SecurityModeFailureUlDcch)]
    public static class SecurityModeFailure
    {
        private static void FormatMessage(L3Messages.SecurityModeFailure message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", Assembly.GetExecutingAssembly());
                {
                    if (formatMessageInfo != null)
                    {
                        formatMessageInfo.Invoke(null, new object[] { message, formatData, context });
                    }
                }

                #region IE: rrc-TransactionIdentifier

                formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
                IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
                formatData.EndIE();

                #endregion

                #region IE: failureCause

                formatData.BeginIE("failureCause", IeFailureCauseWithProtErr.GetValueText(message.failureCause));
                IeFailureCauseWithProtErr.FormatIE(message.failureCause, formatData, context);
                formatData.EndIE();

                #endregion

                if (message.OptionallaterNonCriticalExtensions != null)
                {
                    if (message.OptionallaterNonCriticalExtensions.OptionalsecurityModeFailure_r3_add_ext != null)
                    {
                        #region IE: securityModeFailure-r3-add-ext

                        formatData.BeginIE("securityModeFailure-r3-add-ext", ShductIe.IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalsecurityModeFailure_r3_add_ext));
                        ShductIe.IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalsecurityModeFailure_r3_add_ext, formatData, context);
                        formatData.EndIE();

                        #endregion
                    }

                    if (message.OptionallaterNonCriticalExtensions.OptionalnonCriticalExtensions != null)
                    {
                        // empty: SecurityModeFailure_v8a0ext_IEs
                    }
                }
            }
        }

        /// <summary>
        /// The function to format the GeneratedMessage into Text Field
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="formatData">FormatData</param>
        /// <param name="context">TextDecoder context</param>
        /// <returns>Boolean value to formatting is sucess</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            L3Messages.SecurityModeFailure securityModeFailureMessage = message as L3Messages.SecurityModeFailure;
            if (securityModeFailureMessage != null)
            {
                FormatMessage(securityModeFailureMessage, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
