/*
 * Renders a decoded Radio Bearer Reconfiguration Complete message as text. The public entry
 * narrows a generic Message to this type and passes it to the private overload. After a successful
 * decode, that overload first runs the uplink DCCH base formatter, located by reflection. It then
 * writes the mandatory transaction identifier, five optional IEs and the nested later-extension
 * chain. Each IE is a BeginIE, FormatIE, EndIE sequence appended to the shared formatData, so the
 * textual order matches the statement order. For example, a message with only the transaction
 * identifier and ul-TimingAdvance set yields the base fields, then rrc-TransactionIdentifier, then
 * ul-TimingAdvance.
 */
namespace NORRIRA.Decoder.Text.L3
{
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <content> DecodedMessage type definition </content>
    [DisplayName("Radio Bearer Reconfiguration Complete (UL-DCCH)"), GeneratedCode("EMPSL", "2.0 (C#.NET)"), Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(MessageIdentity.WcdmaRrcRadioBearerReconfigurationComplete)]
    public static class RadioBearerReconfigurationComplete
    {
        /// <summary>
        /// Converts the message into a textual representation
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">The formatting data object</param>
        /// <param name="context">The text decoding context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.RadioBearerReconfigurationComplete message, FormatData formatData, TextDecoderContext context)
        {
            // When decoding fails nothing is written, but the public entry still reports true,
            // since it only checks the type.
            if (message.TryDecodeMessage())
            {
                //------------------------------------------------
                // Call super class formatting
                //------------------------------------------------
                var baseFormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", Assembly.GetExecutingAssembly());

                if (baseFormatMessageMethod != null)
                {
                    // This is a static call with a null target; arguments must match the base
                    // signature order, and errors inside surface as TargetInvocationException.
                    baseFormatMessageMethod.Invoke(null,
                                      new object[]
                                        {
                                              message,
                                              formatData,
                                              context
                                        });
                }

                // rrc-TransactionIdentifier is the only mandatory IE here and is always written
                // right after the base fields.
                formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
                IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
                formatData.EndIE();

                // Each optional IE is skipped entirely when null, so an absent field leaves no
                // heading in the output.
                if (message.Optionalul_IntegProtActivationInfo != null)
                {
                    formatData.BeginIE("ul-IntegProtActivationInfo", IeIntegrityProtActivationInfo.GetValueText(message.Optionalul_IntegProtActivationInfo));
                    IeIntegrityProtActivationInfo.FormatIE(message.Optionalul_IntegProtActivationInfo, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionalul_TimingAdvance != null)
                {
                    formatData.BeginIE("ul-TimingAdvance", IeUL_TimingAdvance.GetValueText(message.Optionalul_TimingAdvance));
                    IeUL_TimingAdvance.FormatIE(message.Optionalul_TimingAdvance, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionalcount_C_ActivationTime != null)
                {
                    formatData.BeginIE("count-C-ActivationTime", IeActivationTime.GetValueText(message.Optionalcount_C_ActivationTime));
                    IeActivationTime.FormatIE(message.Optionalcount_C_ActivationTime, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionaldummy != null)
                {
                    // The field named dummy is rendered with the RB activation time list
                    // formatter, so its text follows IeRB_ActivationTimeInfoList.
                    formatData.BeginIE("dummy", IeRB_ActivationTimeInfoList.GetValueText(message.Optionaldummy));
                    IeRB_ActivationTimeInfoList.FormatIE(message.Optionaldummy, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionalul_CounterSynchronisationInfo != null)
                {
                    formatData.BeginIE("ul-CounterSynchronisationInfo", IeUL_CounterSynchronisationInfo.GetValueText(message.Optionalul_CounterSynchronisationInfo));
                    IeUL_CounterSynchronisationInfo.FormatIE(message.Optionalul_CounterSynchronisationInfo, formatData, context);
                    formatData.EndIE();
                }

                // v770 is checked only inside laterNonCriticalExtensions, so it can appear only
                // when that outer group is present.
                if (message.OptionallaterNonCriticalExtensions != null)
                {
                    if (message.OptionallaterNonCriticalExtensions.OptionalradioBearerReconfigurationComplete_r3_add_ext != null)
                    {
                        // The r3 additional extension is a raw dynamic bit string, rendered by the
                        // shared bit-string formatter.
                        formatData.BeginIE("radioBearerReconfigurationComplete-r3-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalradioBearerReconfigurationComplete_r3_add_ext));
                        NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalradioBearerReconfigurationComplete_r3_add_ext, formatData, context);
                        formatData.EndIE();
                    }

                    if (message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions != null)
                    {
                        // The ext member of a present v770 container is used without a null check;
                        // the container being present is taken to mean the member is set.
                        formatData.BeginIE("radioBearerReconfigurationComplete-v770ext", IeRadioBearerReconfigurationComplete_v770ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions.radioBearerReconfigurationComplete_v770ext));
                        IeRadioBearerReconfigurationComplete_v770ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions.radioBearerReconfigurationComplete_v770ext, formatData, context);
                        formatData.EndIE();

                        if (message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions.OptionalnonCriticalExtensions != null)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Message format entry point
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">The formatting data object</param>
        /// <param name="context">The text decoding context</param>
        /// <returns>True if format accepted the message, else False</returns>
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            // as yields null for a null message or a different message type, and false is then
            // returned without writing anything.
            var decodedMessage = message as NORRIRA.Decoder.Messages.L3.RadioBearerReconfigurationComplete;

            if (decodedMessage != null)
            {
                // Because decodedMessage has the specific static type, this call binds to the
                // private overload and does not recurse.
                FormatMessage(decodedMessage, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
