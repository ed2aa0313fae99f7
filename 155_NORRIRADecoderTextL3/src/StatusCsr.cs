/*
 * Renders a STATUS message, tagged with message identity 37747, as structured text. The public
 * FormatMessage filters by type and forwards StatusCsr instances to the private overload. That
 * overload decodes the message, prints a header through a method found by reflection, and then
 * writes the cause and the PDU-in-error elements in that order. Each present element becomes a
 * BeginIE, FormatIE, EndIE group, and absent ones are left out.
 */
namespace NORRIRA.Decoder.Text.L3
{
    #region EMPSL Referenced Namespaces
    using System;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;

    #endregion
    #region Message

        /// <summary>
        /// Message: STATUS
        /// MessageId: 37747
        /// </summary>
        [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)37747)]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [DisplayName("CSR Status")]
        [global::System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
        public static class StatusCsr
        {

            #region Format Method
                /// <summary>
                /// Format message as text.
                /// </summary>
                /// <param name="message">The message.</param>
                /// <param name="formatData">The string to update with the formatted text.</param>
                /// <param name="context"></param>
                private static void FormatMessage(NORRIRA.Decoder.Messages.L3.StatusCsr message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)

                {
                    // Decoding gates everything below it. On failure, neither the header nor any
                    // element appears.
                    if (message.TryDecodeMessage())
                    {
                        #region Id: ESS-GA-LL-CSR-XX-01130
                        {
                            // The header method is searched for by type-name string in the
                            // executing assembly on every call. An object of a type other than
                            // MethodInfo makes the cast throw.
                            global::System.Reflection.MethodInfo printMessage = (global::System.Reflection.MethodInfo)NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlCsrMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
                            // Only the header is lost when the lookup returns null; the element
                            // groups are still written. The found method is invoked statically
                            // with message, formatData and context.
                            if (printMessage != null)
                                printMessage.Invoke(null, new object[]{message, formatData, context});
                        }
                        #endregion
                        #region Information element: optionalcause
                        // With only the PDU element present, the output is the header followed by
                        // a single PDU group, since this check is independent of the next.
                        if (message.Optionalcause != null)
                        {
                            // Name and value summary come from the cause instance. FormatIE's
                            // detail lands between BeginIE and EndIE.
                            formatData.BeginIE(IeRRCause.GetName(message.Optionalcause), IeRRCause.GetValueText(message.Optionalcause));
                            IeRRCause.FormatIE(message.Optionalcause, formatData, context);
                            formatData.EndIE();
                        }
                        #endregion
                        #region Information element: optionalpdu
                        // The PDU-in-error group always follows the cause group when both are
                        // present, because the checks run in this order.
                        if (message.Optionalpdu != null)
                        {
                            // IePduInError supplies the name, value text and detail for this
                            // group, all computed from the same element instance.
                            formatData.BeginIE(IePduInError.GetName(message.Optionalpdu), IePduInError.GetValueText(message.Optionalpdu));
                            IePduInError.FormatIE(message.Optionalpdu, formatData, context);
                            formatData.EndIE();
                        }
                        #endregion
                    }
                }
            #endregion


            #region Format Method (Dynamic Type Binding)
                /// <summary>
                /// Format dynamic message type as text.
                /// </summary>
                /// <param name="message">The message.</param>
                /// <param name="formatData">The string data to update with the formatted text.</param>
                /// <param name="context"></param>
                /// <returns>True if succeeded; otherwise false.</returns>
                [global::System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
                public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
                {
                    // True means only that the message was a StatusCsr. A decode failure is not
                    // reflected here.
                    bool successful = false;
                    // A null message or any other subtype casts to null, so false is returned and
                    // formatData stays unchanged.
                    var specificMessage = message as NORRIRA.Decoder.Messages.L3.StatusCsr;
                    if (specificMessage != null)
                    {
                        FormatMessage(specificMessage, formatData, context);
                        successful = true;
                    }

                    return successful;
                }
            #endregion

        }
    #endregion

}
