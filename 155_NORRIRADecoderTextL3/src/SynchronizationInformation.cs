/*
 * Renders an RC synchronization information message, tagged with message identity 37752, as text.
 * The public FormatMessage keeps only SynchronizationInformation instances and delegates to the
 * private overload. That overload decodes the message, writes a header through a reflectively
 * found RC header method, then writes the mobile identity and state elements in that order, each
 * as a BeginIE, FormatIE, EndIE group. Absent elements add nothing.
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
        /// Message: RC SI
        /// MessageId: 37752
        /// </summary>
        [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)37752)]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [DisplayName("RC Synchronization Information")]
        [global::System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
        public static class SynchronizationInformation
        {

            #region Format Method
                /// <summary>
                /// Format message as text.
                /// </summary>
                /// <param name="message">The message.</param>
                /// <param name="formatData">The string to update with the formatted text.</param>
                /// <param name="context"></param>
                private static void FormatMessage(NORRIRA.Decoder.Messages.L3.SynchronizationInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)

                {
                    // Nothing is written if decoding fails; element properties are only read after
                    // success.
                    if (message.TryDecodeMessage())
                    {
                        #region Id: ESS-GA-LL-CSR-RC-37723
                        {
                            // Unlike the CSR formatters, the header here comes from an RC
                            // type-name string, searched in the executing assembly on each call. A
                            // non-null result that is not a MethodInfo makes the cast throw.
                            global::System.Reflection.MethodInfo printMessage = (global::System.Reflection.MethodInfo)NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlRcMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
                            // A null lookup result drops only the header, and the element groups
                            // still follow. The found method must be static and accept message,
                            // formatData and context, or Invoke throws.
                            if (printMessage != null)
                                printMessage.Invoke(null, new object[]{message, formatData, context});
                        }
                        #endregion
                        #region Information element: optionalid
                        // A null identity skips its group, so a message with only a state yields
                        // the header and one state group.
                        if (message.Optionalid != null)
                        {
                            // Both BeginIE arguments come from the identity instance. FormatIE
                            // writes its detail before EndIE closes the group.
                            formatData.BeginIE(IeMobileIdentity.GetName(message.Optionalid), IeMobileIdentity.GetValueText(message.Optionalid));
                            IeMobileIdentity.FormatIE(message.Optionalid, formatData, context);
                            formatData.EndIE();
                        }
                        #endregion
                        #region Information element: optionalstate
                        // The state check does not depend on the identity check, and its group
                        // comes second whenever both exist.
                        if (message.Optionalstate != null)
                        {
                            // IeRcCsrState provides the name, value text and detail for the state
                            // element, all from one instance.
                            formatData.BeginIE(IeRcCsrState.GetName(message.Optionalstate), IeRcCsrState.GetValueText(message.Optionalstate));
                            IeRcCsrState.FormatIE(message.Optionalstate, formatData, context);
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
                    // The result is true for every SynchronizationInformation instance, including
                    // one that fails to decode.
                    bool successful = false;
                    // A null argument or a different message type becomes null here, and the
                    // method returns false without output.
                    var specificMessage = message as NORRIRA.Decoder.Messages.L3.SynchronizationInformation;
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
