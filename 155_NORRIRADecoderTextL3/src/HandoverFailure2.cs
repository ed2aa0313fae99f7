/*
 * Renders a HANDOVER FAILURE message, tagged with message identity 37717, as text. The public
 * FormatMessage accepts a base Message, keeps only HandoverFailure2 instances and delegates to the
 * private overload. That overload decodes the message, writes a header through a formatter found
 * by reflection, and then, if present, writes the cause element as one BeginIE, FormatIE, EndIE
 * group.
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
        /// Message: HANDOVER FAILURE
        /// MessageId: 37717
        /// </summary>
        [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)37717)]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [DisplayName("CSR Handover Failure")]
        [global::System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
        public static class HandoverFailure2
        {

            #region Format Method
                /// <summary>
                /// Format message as text.
                /// </summary>
                /// <param name="message">The message.</param>
                /// <param name="formatData">The string to update with the formatted text.</param>
                /// <param name="context"></param>
                private static void FormatMessage(NORRIRA.Decoder.Messages.L3.HandoverFailure2 message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)

                {
                    // Nothing is written unless decoding succeeds; the cause is read only
                    // afterwards.
                    if (message.TryDecodeMessage())
                    {
                        #region Id: ESS-GA-LL-CSR-XX-01130
                        {
                            // The header formatter is located by type-name string in the executing
                            // assembly on each call. The cast to MethodInfo throws if the lookup
                            // yields a non-null object of another type.
                            global::System.Reflection.MethodInfo printMessage = (global::System.Reflection.MethodInfo)NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlCsrMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
                            // Without a header method, the output consists of the cause group
                            // alone. With one, it must be a static method taking message,
                            // formatData and context, or Invoke throws.
                            if (printMessage != null)
                                printMessage.Invoke(null, new object[]{message, formatData, context});
                        }
                        #endregion
                        #region Information element: optionalcause
                        // A null cause means the element was absent, and the message text then
                        // ends after the header.
                        if (message.Optionalcause != null)
                        {
                            // BeginIE's name and value text both derive from the cause instance.
                            // FormatIE writes inside that open group, which EndIE then closes.
                            formatData.BeginIE(IeRRCause.GetName(message.Optionalcause), IeRRCause.GetValueText(message.Optionalcause));
                            IeRRCause.FormatIE(message.Optionalcause, formatData, context);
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
                    // Any HandoverFailure2 instance returns true, including one that fails to
                    // decode.
                    bool successful = false;
                    // The as cast turns a null argument or a foreign message type into null,
                    // giving false with no output.
                    var specificMessage = message as NORRIRA.Decoder.Messages.L3.HandoverFailure2;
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
