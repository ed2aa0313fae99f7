/*
 * Renders a PSR HANDOVER CONTINUE message, tagged with message identity 37774, as text. The public
 * FormatMessage accepts a base Message, keeps only GaPsrHandoverContinue instances and calls the
 * private overload. That overload decodes the message and writes only the header produced by a
 * reflectively located formatter. The message has no element groups of its own, so its whole text
 * is that header.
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
        /// Message: HANDOVER CONTINUE
        /// MessageId: 37774
        /// </summary>
        [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)37774)]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [DisplayName("PSR Handover Continue")]
        [global::System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
        public static class GaPsrHandoverContinue
        {

            #region Format Method
                /// <summary>
                /// Format message as text.
                /// </summary>
                /// <param name="message">The message.</param>
                /// <param name="formatData">The string to update with the formatted text.</param>
                /// <param name="context"></param>
                private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GaPsrHandoverContinue message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)

                {
                    // A failed decode skips the header as well, leaving formatData untouched.
                    if (message.TryDecodeMessage())
                    {
                        #region Id: ESS-GA-LL-PSR-XX-37698
                        {
                            // Uses the PSR header type-name string, searched in the executing
                            // assembly on every call. A non-null result that is not a MethodInfo
                            // makes this cast throw.
                            global::System.Reflection.MethodInfo printMessage = (global::System.Reflection.MethodInfo)NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlPsrMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
                            // A null lookup result means no text for this message at all. A found
                            // method must be static and accept message, formatData and context in
                            // that order, or Invoke throws.
                            if (printMessage != null)
                                printMessage.Invoke(null, new object[]{message, formatData, context});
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
                    // The return value reflects only the type check. A decode failure still yields
                    // true.
                    bool successful = false;
                    // Null or a different message type becomes null through the as cast, so the
                    // method returns false and writes nothing.
                    var specificMessage = message as NORRIRA.Decoder.Messages.L3.GaPsrHandoverContinue;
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
