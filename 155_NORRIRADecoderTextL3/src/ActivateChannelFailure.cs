/*
 * Renders an ACTIVATE CHANNEL FAILURE message, tagged with message identity 37683, as text. The
 * public FormatMessage filters the incoming Message by type and passes matches to the private
 * overload. That overload decodes the message, invokes a header formatter found by reflection, and
 * then writes the optional cause element as a single BeginIE, FormatIE, EndIE group.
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
        /// Message: ACTIVATE CHANNEL FAILURE
        /// MessageId: 37683
        /// </summary>
        [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)37683)]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [DisplayName("CSR Activate Channel Failure")]
        [global::System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
        public static class ActivateChannelFailure
        {

            #region Format Method
                /// <summary>
                /// Format message as text.
                /// </summary>
                /// <param name="message">The message.</param>
                /// <param name="formatData">The string to update with the formatted text.</param>
                /// <param name="context"></param>
                private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ActivateChannelFailure message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)

                {
                    // A failed decode ends the method with no output at all. The cause property is
                    // only read after this call has succeeded.
                    if (message.TryDecodeMessage())
                    {
                        #region Id: ESS-GA-LL-CSR-XX-01130
                        {
                            // The header formatter's type name is resolved anew within the
                            // executing assembly on each call. The explicit MethodInfo cast throws
                            // if the lookup returns a non-null object of another type.
                            global::System.Reflection.MethodInfo printMessage = (global::System.Reflection.MethodInfo)NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlCsrMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
                            // When no header method is found, only the cause group is written. A
                            // found method must be static and accept message, formatData and
                            // context in that order, or Invoke throws.
                            if (printMessage != null)
                                printMessage.Invoke(null, new object[]{message, formatData, context});
                        }
                        #endregion
                        #region Information element: optionalcause
                        // A null cause means the element did not occur in the message, and the
                        // group is omitted entirely.
                        if (message.Optionalcause != null)
                        {
                            // Name and value text for the group header both come from the same
                            // cause instance. FormatIE then adds its detail before EndIE closes
                            // the group.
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
                    // The result reports only a type match. A message that fails to decode still
                    // yields true with no text written.
                    bool successful = false;
                    // A null message, or one of any other type, makes the cast yield null. The
                    // method then returns false without touching formatData.
                    var specificMessage = message as NORRIRA.Decoder.Messages.L3.ActivateChannelFailure;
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
