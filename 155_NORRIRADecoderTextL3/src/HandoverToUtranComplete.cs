/*
 * Renders a decoded Handover To UTRAN Complete message as text. The public entry narrows a generic
 * Message to this type and calls the private overload. After a successful decode, that overload
 * runs the uplink DCCH base formatter, located by class name through reflection. It then writes
 * the optional startList and count-C-ActivationTime IEs and walks the nested chain of later
 * extensions. Every IE in this message is optional, so a message with none of them present
 * produces only the base formatter's output. Output order is the statement order, since each IE is
 * appended to the shared formatData.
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
    [DisplayName("Handover To UTRAN Complete (UL-DCCH)"), GeneratedCode("EMPSL", "2.0 (C#.NET)"), Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(MessageIdentity.WcdmaRrcHandoverToUtranComplete)]
    public static class HandoverToUtranComplete
    {
        /// <summary>
        /// Converts the message into a textual representation
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">The formatting data object</param>
        /// <param name="context">The text decoding context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.HandoverToUtranComplete message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode skips everything below, including the base fields.
            if (message.TryDecodeMessage())
            {
                //------------------------------------------------
                // Call super class formatting
                //------------------------------------------------
                var baseFormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", Assembly.GetExecutingAssembly());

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

                // An absent optional member is null and gets no IE heading at all, not an empty
                // one.
                if (message.OptionalstartList != null)
                {
                    formatData.BeginIE("startList", IeSTARTList.GetValueText(message.OptionalstartList));
                    IeSTARTList.FormatIE(message.OptionalstartList, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionalcount_C_ActivationTime != null)
                {
                    formatData.BeginIE("count-C-ActivationTime", IeActivationTime.GetValueText(message.Optionalcount_C_ActivationTime));
                    IeActivationTime.FormatIE(message.Optionalcount_C_ActivationTime, formatData, context);
                    formatData.EndIE();
                }

                // The extensions are nested: va40 can only be printed when
                // laterNonCriticalExtensions is present, and vb50 only when va40 is present, so
                // for example a message with va40 absent shows no vb50 output.
                if (message.OptionallaterNonCriticalExtensions != null)
                {
                    if (message.OptionallaterNonCriticalExtensions.OptionalhandoverToUTRANComplete_r3_add_ext != null)
                    {
                        // The r3 additional extension is held as a raw dynamic bit string, so it
                        // is rendered by the shared bit-string formatter and not by a class
                        // specific to this message.
                        formatData.BeginIE("handoverToUTRANComplete-r3-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalhandoverToUTRANComplete_r3_add_ext));
                        NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalhandoverToUTRANComplete_r3_add_ext, formatData, context);
                        formatData.EndIE();
                    }

                    if (message.OptionallaterNonCriticalExtensions.Optionalva40NonCriticalExtensions != null)
                    {
                        // Once the va40 container is present, its inner ext member is passed on
                        // without a null check, so the container's presence is taken to mean the
                        // member is set.
                        formatData.BeginIE("handoverToUTRANComplete-va40ext", IeHandoverToUTRANComplete_va40ext.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalva40NonCriticalExtensions.handoverToUTRANComplete_va40ext));
                        IeHandoverToUTRANComplete_va40ext.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalva40NonCriticalExtensions.handoverToUTRANComplete_va40ext, formatData, context);
                        formatData.EndIE();

                        if (message.OptionallaterNonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalvb50NonCriticalExtensions != null)
                        {
                            formatData.BeginIE("handoverToUTRANComplete-vb50ext", IeHandoverToUTRANComplete_vb50ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalvb50NonCriticalExtensions.handoverToUTRANComplete_vb50ext));
                            IeHandoverToUTRANComplete_vb50ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalvb50NonCriticalExtensions.handoverToUTRANComplete_vb50ext, formatData, context);
                            formatData.EndIE();

                            if (message.OptionallaterNonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalvb50NonCriticalExtensions.OptionalnonCriticalExtensions != null)
                            {
                            }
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
            // as gives null both for a null message and for any other message type; in either case
            // formatData is left untouched and false is returned.
            var decodedMessage = message as NORRIRA.Decoder.Messages.L3.HandoverToUtranComplete;

            if (decodedMessage != null)
            {
                // decodedMessage has the specific static type, so overload resolution binds this
                // call to the private formatter and does not recurse into this method.
                FormatMessage(decodedMessage, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
