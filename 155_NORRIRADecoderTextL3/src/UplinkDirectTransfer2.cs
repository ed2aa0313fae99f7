/*
 * Renders an UPLINK DIRECT TRANSFER message, tagged with message identity 37744, as structured
 * text. The public FormatMessage accepts a base Message, keeps only UplinkDirectTransfer2
 * instances and calls the private overload. That overload decodes the message, writes a header
 * through a reflectively located method, and then writes the carried L3 message element followed
 * by the SAPI id element, each as a BeginIE, FormatIE, EndIE group. Absent elements are skipped.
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
        /// Message: UPLINK DIRECT TRANSFER
        /// MessageId: 37744
        /// </summary>
        [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)37744)]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [DisplayName("CSR Uplink Direct Transfer")]
        [global::System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
        public static class UplinkDirectTransfer2
        {

            #region Format Method
                /// <summary>
                /// Format message as text.
                /// </summary>
                /// <param name="message">The message.</param>
                /// <param name="formatData">The string to update with the formatted text.</param>
                /// <param name="context"></param>
                private static void FormatMessage(NORRIRA.Decoder.Messages.L3.UplinkDirectTransfer2 message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)

                {
                    // A failed decode means no header and no elements are written.
                    if (message.TryDecodeMessage())
                    {
                        #region Id: ESS-GA-LL-CSR-XX-01130
                        {
                            // The header method is found by type-name string in the executing
                            // assembly on every call. The cast throws if the lookup returns a
                            // non-null object that is not a MethodInfo.
                            global::System.Reflection.MethodInfo printMessage = (global::System.Reflection.MethodInfo)NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlCsrMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
                            // When the lookup returns null, only the element groups appear.
                            // Otherwise the method is invoked as static with message, formatData
                            // and context in that order.
                            if (printMessage != null)
                                printMessage.Invoke(null, new object[]{message, formatData, context});
                        }
                        #endregion
                        #region Information element: optionalmsg
                        // A null L3 message element is skipped. The SAPI id group below is then
                        // written alone if present.
                        if (message.Optionalmsg != null)
                        {
                            // The name and value text come from the L3 message element. FormatIE
                            // writes that element's detail inside the open group before EndIE
                            // closes it.
                            formatData.BeginIE(IeGatL3Message.GetName(message.Optionalmsg), IeGatL3Message.GetValueText(message.Optionalmsg));
                            IeGatL3Message.FormatIE(message.Optionalmsg, formatData, context);
                            formatData.EndIE();
                        }
                        #endregion
                        #region Information element: optionalid
                        // The property named Optionalid here is formatted by IeGatSapiId, not the
                        // mobile identity formatter used for similarly named properties in other
                        // message formatters.
                        if (message.Optionalid != null)
                        {
                            // The SAPI id group always follows the L3 message group when both are
                            // present.
                            formatData.BeginIE(IeGatSapiId.GetName(message.Optionalid), IeGatSapiId.GetValueText(message.Optionalid));
                            IeGatSapiId.FormatIE(message.Optionalid, formatData, context);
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
                    // Returns true for any UplinkDirectTransfer2 instance, whether or not it
                    // decodes.
                    bool successful = false;
                    // The as cast gives null for a null message or any other type, so false is
                    // returned with formatData untouched.
                    var specificMessage = message as NORRIRA.Decoder.Messages.L3.UplinkDirectTransfer2;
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
