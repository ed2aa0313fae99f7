/*
 * Renders a CLASSMARK CHANGE message, tagged with message identity 37750, as text. The public
 * FormatMessage checks that the incoming Message is a ClassmarkChange2 and forwards it to the
 * private overload. That overload decodes the message, prints a header through a reflectively
 * located method, and then writes the classmark 2 and classmark 3 elements, each as its own
 * BeginIE, FormatIE, EndIE group. Either element, both or neither may appear; the groups follow
 * that fixed order.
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
        /// Message: CLASSMARK CHANGE
        /// MessageId: 37750
        /// </summary>
        [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)37750)]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [DisplayName("CSR Classmark Change")]
        [global::System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
        public static class ClassmarkChange2
        {

            #region Format Method
                /// <summary>
                /// Format message as text.
                /// </summary>
                /// <param name="message">The message.</param>
                /// <param name="formatData">The string to update with the formatted text.</param>
                /// <param name="context"></param>
                private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ClassmarkChange2 message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)

                {
                    // Element properties are only read after decoding succeeds. A false result
                    // leaves formatData exactly as it was.
                    if (message.TryDecodeMessage())
                    {
                        #region Id: ESS-GA-LL-CSR-XX-01130
                        {
                            // The header formatter lookup is repeated on every call, searching the
                            // executing assembly by type-name string. A non-null result of a type
                            // other than MethodInfo makes the cast throw.
                            global::System.Reflection.MethodInfo printMessage = (global::System.Reflection.MethodInfo)NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlCsrMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
                            // When the lookup finds nothing, the header is silently omitted and
                            // the classmark groups are still written. Otherwise Invoke calls the
                            // method statically with message, formatData and context, and that
                            // method's signature must match this argument order.
                            if (printMessage != null)
                                printMessage.Invoke(null, new object[]{message, formatData, context});
                        }
                        #endregion
                        #region Information element: optionalclassMark2
                        // A null classmark 2 is skipped, so a message carrying only classmark 3
                        // yields the header and one group.
                        if (message.OptionalclassMark2 != null)
                        {
                            // The group's name and value summary both come from the classmark 2
                            // instance. FormatIE fills in its detail before EndIE closes the
                            // group.
                            formatData.BeginIE(IeMobileStationClassmark2.GetName(message.OptionalclassMark2), IeMobileStationClassmark2.GetValueText(message.OptionalclassMark2));
                            IeMobileStationClassmark2.FormatIE(message.OptionalclassMark2, formatData, context);
                            formatData.EndIE();
                        }
                        #endregion
                        #region Information element: optionalclassMark3
                        // The classmark 3 check is independent of the classmark 2 check, so its
                        // group is written whether or not classmark 2 was present.
                        if (message.OptionalclassMark3 != null)
                        {
                            // Classmark 3 uses its own Ie formatter type. As with classmark 2,
                            // BeginIE and EndIE bracket exactly one FormatIE call.
                            formatData.BeginIE(IeMobileStationClassmark3.GetName(message.OptionalclassMark3), IeMobileStationClassmark3.GetValueText(message.OptionalclassMark3));
                            IeMobileStationClassmark3.FormatIE(message.OptionalclassMark3, formatData, context);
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
                    // The result is true for any ClassmarkChange2 instance, whether or not it
                    // decodes.
                    bool successful = false;
                    // The as cast gives null for a null argument or a different message type, and
                    // false is returned with no output.
                    var specificMessage = message as NORRIRA.Decoder.Messages.L3.ClassmarkChange2;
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
