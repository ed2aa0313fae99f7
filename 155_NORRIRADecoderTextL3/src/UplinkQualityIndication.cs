/*
 * Renders an UPLINK QUALITY INDICATION message, tagged with message identity 37714, as text. The
 * public FormatMessage checks that the base Message is an UplinkQualityIndication and forwards it
 * to the private overload. That overload decodes the message, writes a header through a method
 * found by reflection, and then, if present, writes the quality indication element as one BeginIE,
 * FormatIE, EndIE group.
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
        /// Message: UPLINK QUALITY INDICATION
        /// MessageId: 37714
        /// </summary>
        [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)37714)]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [DisplayName("CSR Uplink Quality Indication")]
        [global::System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
        public static class UplinkQualityIndication
        {

            #region Format Method
                /// <summary>
                /// Format message as text.
                /// </summary>
                /// <param name="message">The message.</param>
                /// <param name="formatData">The string to update with the formatted text.</param>
                /// <param name="context"></param>
                private static void FormatMessage(NORRIRA.Decoder.Messages.L3.UplinkQualityIndication message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)

                {
                    // Decoding must succeed before the element is read. On failure nothing at all
                    // is written.
                    if (message.TryDecodeMessage())
                    {
                        #region Id: ESS-GA-LL-CSR-XX-01130
                        {
                            // The header method is looked up by type-name string in the executing
                            // assembly on each call. A non-null result of a type other than
                            // MethodInfo makes this cast throw.
                            global::System.Reflection.MethodInfo printMessage = (global::System.Reflection.MethodInfo)NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlCsrMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
                            // Without a header method, only the indication group is written. A
                            // found method must be static and accept message, formatData and
                            // context in that order, or Invoke throws.
                            if (printMessage != null)
                                printMessage.Invoke(null, new object[]{message, formatData, context});
                        }
                        #endregion
                        #region Information element: optionalindication
                        // A null indication means the element was absent, so the text ends after
                        // the header.
                        if (message.Optionalindication != null)
                        {
                            // BeginIE's name and value summary both derive from the indication
                            // instance. FormatIE adds its detail inside the group, which EndIE
                            // closes.
                            formatData.BeginIE(IeUlQualityIndication.GetName(message.Optionalindication), IeUlQualityIndication.GetValueText(message.Optionalindication));
                            IeUlQualityIndication.FormatIE(message.Optionalindication, formatData, context);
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
                    // True reflects only the type match. A message that fails to decode still
                    // returns true.
                    bool successful = false;
                    // A null message or any other subtype casts to null, giving false with no
                    // output.
                    var specificMessage = message as NORRIRA.Decoder.Messages.L3.UplinkQualityIndication;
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
