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
    /// The Radio Bearer Reconfiguration Failure is sent by the UE when a radio bearer reconfiguration fails.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Radio Bearer Reconfiguration Failure (UL-DCCH)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.RadioBearerReconfigurationFailureUlDcch)]
    public static class RadioBearerReconfigurationFailure
    {
        private static void FormatMessage(L3Messages.RadioBearerReconfigurationFailure message, FormatData formatData, TextDecoderContext context)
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

                if (message.OptionalpotentiallySuccesfulBearerList != null)
                {
                    #region IE: potentiallySuccesfulBearerList

                    formatData.BeginIE("potentiallySuccesfulBearerList", IeRB_IdentityList.GetValueText(message.OptionalpotentiallySuccesfulBearerList));
                    IeRB_IdentityList.FormatIE(message.OptionalpotentiallySuccesfulBearerList, formatData, context);
                    formatData.EndIE();

                    #endregion
                }

                if (message.OptionallaterNonCriticalExtensions != null)
                {
                    if (message.OptionallaterNonCriticalExtensions.OptionalradioBearerReconfigurationFailure_r3_add_ext != null)
                    {
                        #region IE: radioBearerReconfigurationFailure-r3-add-ext

                        formatData.BeginIE("radioBearerReconfigurationFailure-r3-add-ext", ShductIe.IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalradioBearerReconfigurationFailure_r3_add_ext));
                        ShductIe.IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalradioBearerReconfigurationFailure_r3_add_ext, formatData, context);
                        formatData.EndIE();

                        #endregion
                    }

                    if (message.OptionallaterNonCriticalExtensions.OptionalnonCriticalExtensions != null)
                    {
                        // empty: RadioBearerReconfigurationFailure_v8a0ext_IEs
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
            L3Messages.RadioBearerReconfigurationFailure radioBearerReconfigurationFailureMessage = message as L3Messages.RadioBearerReconfigurationFailure;
            if (radioBearerReconfigurationFailureMessage != null)
            {
                FormatMessage(radioBearerReconfigurationFailureMessage, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
