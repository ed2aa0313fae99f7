/*
 * Renders a decoded MBMS Modification Request message as text. The public entry narrows a generic
 * Message to this type and hands it to the private overload. After a successful decode, that
 * overload runs the uplink DCCH base formatter found by reflection and then writes two optional
 * IEs. It then writes the nested v6b0 and v6f0 extension groups. Each present IE becomes a
 * BeginIE, FormatIE, EndIE sequence on the shared formatData, in the order the statements appear.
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
    using NORRIRA.IdentityRepository;

    /// <content> DecodedMessage type definition </content>
    [Obfuscation(Exclude = true, Feature = "renaming"), DisplayName("MBMS Modification Request (UL-DCCH)"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.WcdmaRrcMbmsModificationRequest)]
    public static class MbmsModificationRequest
    {
        /// <summary>
        /// Converts the message into a textual representation
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">The formatting data object</param>
        /// <param name="context">The text decoding context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.MbmsModificationRequest message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode produces no output at all, not even the base fields, while the
            // public entry still returns true.
            if (message.TryDecodeMessage())
            {
                //------------------------------------------------
                // Call super class formatting
                //------------------------------------------------
                var baseFormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", Assembly.GetExecutingAssembly());

                // If the named base formatter cannot be found, the base fields are skipped
                // silently and only the IEs below are written.
                if (baseFormatMessageMethod != null)
                {
                    baseFormatMessageMethod.Invoke(null,
                                      new object[]
                                        {
                                              message,
                                              formatData,
                                              context
                                        });
                }

                if (message.Optionalmbms_PreferredFreqRequest != null)
                {
                    // The field named mbms-PreferredFreqRequest is rendered with the MBMS service
                    // identity formatter, so its value text and layout come from
                    // IeMBMS_ServiceIdentity_r6.
                    formatData.BeginIE("mbms-PreferredFreqRequest", IeMBMS_ServiceIdentity_r6.GetValueText(message.Optionalmbms_PreferredFreqRequest));
                    IeMBMS_ServiceIdentity_r6.FormatIE(message.Optionalmbms_PreferredFreqRequest, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionalrb_InformationReleaseList != null)
                {
                    formatData.BeginIE("rb-InformationReleaseList", IeRB_InformationReleaseList.GetValueText(message.Optionalrb_InformationReleaseList));
                    IeRB_InformationReleaseList.FormatIE(message.Optionalrb_InformationReleaseList, formatData, context);
                    formatData.EndIE();
                }

                // v6f0 is checked only inside the v6b0 branch, so a message without v6b0 never
                // shows v6f0 output, even if that group were set.
                if (message.Optionalv6b0NonCriticalExtensions != null)
                {
                    // The ext member inside a present v6b0 container is used without a null check;
                    // the container's presence is taken to imply the member.
                    formatData.BeginIE("mbmsModificationRequest-v6b0ext", IeMBMSModificationRequest_v6b0ext_IEs.GetValueText(message.Optionalv6b0NonCriticalExtensions.mbmsModificationRequest_v6b0ext));
                    IeMBMSModificationRequest_v6b0ext_IEs.FormatIE(message.Optionalv6b0NonCriticalExtensions.mbmsModificationRequest_v6b0ext, formatData, context);
                    formatData.EndIE();

                    if (message.Optionalv6b0NonCriticalExtensions.Optionalv6f0NonCriticalExtensions != null)
                    {
                        formatData.BeginIE("mbmsModificationRequest-v6f0ext", IeMBMSModificationRequest_v6f0ext_IEs.GetValueText(message.Optionalv6b0NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.mbmsModificationRequest_v6f0ext));
                        IeMBMSModificationRequest_v6f0ext_IEs.FormatIE(message.Optionalv6b0NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.mbmsModificationRequest_v6f0ext, formatData, context);
                        formatData.EndIE();

                        if (message.Optionalv6b0NonCriticalExtensions.Optionalv6f0NonCriticalExtensions.OptionalnonCriticalExtensions != null)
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
            // A null message or one of another type makes as return null, so false is returned and
            // nothing is written.
            var decodedMessage = message as NORRIRA.Decoder.Messages.L3.MbmsModificationRequest;

            if (decodedMessage != null)
            {
                // The static type of decodedMessage selects the private overload here, which
                // avoids calling this entry point again.
                FormatMessage(decodedMessage, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
