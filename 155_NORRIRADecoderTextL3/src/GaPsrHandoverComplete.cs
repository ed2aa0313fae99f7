/*
 * Renders a PSR HANDOVER COMPLETE message, tagged with message identity 37770, as text. The public
 * FormatMessage keeps only GaPsrHandoverComplete instances and passes them to the private
 * overload. That overload decodes the message and then writes only the header produced by a method
 * looked up by reflection. Because the message has no element groups of its own, its entire text
 * is whatever that header method writes.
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
        /// Message: HANDOVER COMPLETE
        /// MessageId: 37770
        /// </summary>
        [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)37770)]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [DisplayName("PSR Handover Complete")]
        [global::System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
        public static class GaPsrHandoverComplete
        {

            #region Format Method
                /// <summary>
                /// Format message as text.
                /// </summary>
                /// <param name="message">The message.</param>
                /// <param name="formatData">The string to update with the formatted text.</param>
                /// <param name="context"></param>
                private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GaPsrHandoverComplete message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)

                {
                    // On a failed decode the header call is skipped too, so nothing at all is
                    // written for this message.
                    if (message.TryDecodeMessage())
                    {
                        #region Id: ESS-GA-LL-PSR-XX-37698
                        {
                            // The header method here is resolved from a PSR type-name string
                            // rather than the CSR one used by the CSR message formatters. The
                            // lookup searches the executing assembly on each call, and the cast
                            // throws if a non-MethodInfo object comes back.
                            global::System.Reflection.MethodInfo printMessage = (global::System.Reflection.MethodInfo)NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlPsrMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
                            // If the lookup returns null, this message produces no text even after
                            // a successful decode. The found method is invoked as static with
                            // message, formatData and context in that order.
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
                    // True only reports that the message had the right type. It does not say
                    // whether any text was written.
                    bool successful = false;
                    // A null message or any other Message subtype casts to null here, and false is
                    // returned with formatData unchanged.
                    var specificMessage = message as NORRIRA.Decoder.Messages.L3.GaPsrHandoverComplete;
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
