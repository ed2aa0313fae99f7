/*
 * Renders a CIPHERING MODE COMPLETE message, tagged with message identity 37665, as structured
 * text. The public FormatMessage accepts any Message, keeps only CipheringModeComplete2 instances
 * and delegates to the private overload. That overload decodes the message, writes a header
 * through a formatter located by reflection, then emits up to two optional element groups: the
 * authentication code first, then the mobile identity. Each group is bracketed by BeginIE and
 * EndIE with the element's own FormatIE in between.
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
        /// Message: CIPHERING MODE COMPLETE
        /// MessageId: 37665
        /// </summary>
        [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)37665)]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [DisplayName("CSR Ciphering Mode Complete")]
        [global::System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
        public static class CipheringModeComplete2
        {

            #region Format Method
                /// <summary>
                /// Format message as text.
                /// </summary>
                /// <param name="message">The message.</param>
                /// <param name="formatData">The string to update with the formatted text.</param>
                /// <param name="context"></param>
                private static void FormatMessage(NORRIRA.Decoder.Messages.L3.CipheringModeComplete2 message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)

                {
                    // Every later step depends on a successful decode. On failure the header and
                    // both elements are skipped, and the caller is not told.
                    if (message.TryDecodeMessage())
                    {
                        #region Id: ESS-GA-LL-CSR-XX-01130
                        {
                            // The header method is found by type-name string in the executing
                            // assembly each time this runs. A non-null result that is not a
                            // MethodInfo makes this cast throw.
                            global::System.Reflection.MethodInfo printMessage = (global::System.Reflection.MethodInfo)NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlCsrMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
                            // A missing header method only drops the header, and the element
                            // groups below still follow. The found method is called as static with
                            // three arguments in the order message, formatData, context.
                            if (printMessage != null)
                                printMessage.Invoke(null, new object[]{message, formatData, context});
                        }
                        #endregion
                        #region Information element: optionalcode
                        // With only the mobile identity present, the output is the header followed
                        // by one identity group. With neither element present, the output is just
                        // the header.
                        if (message.Optionalcode != null)
                        {
                            // Both BeginIE arguments are derived from the same authentication code
                            // instance. FormatIE then writes inside the open group, and EndIE
                            // closes it before the next element starts.
                            formatData.BeginIE(IeGatMessageAuthenticationCode.GetName(message.Optionalcode), IeGatMessageAuthenticationCode.GetValueText(message.Optionalcode));
                            IeGatMessageAuthenticationCode.FormatIE(message.Optionalcode, formatData, context);
                            formatData.EndIE();
                        }
                        #endregion
                        #region Information element: optionalid
                        // The mobile identity group always comes after the authentication code
                        // group when both exist, because the checks run in this fixed order.
                        if (message.Optionalid != null)
                        {
                            formatData.BeginIE(IeMobileIdentity.GetName(message.Optionalid), IeMobileIdentity.GetValueText(message.Optionalid));
                            IeMobileIdentity.FormatIE(message.Optionalid, formatData, context);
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
                    // True means only that the runtime type matched. Decode failure inside the
                    // private overload does not change this result.
                    bool successful = false;
                    // A null message or any other Message subtype turns into null here, giving
                    // false with no text written.
                    var specificMessage = message as NORRIRA.Decoder.Messages.L3.CipheringModeComplete2;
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
