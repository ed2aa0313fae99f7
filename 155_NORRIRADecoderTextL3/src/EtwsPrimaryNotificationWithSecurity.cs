/*
 * Renders a decoded ETWS Primary Notification With Security message as text. The public
 * FormatMessage narrows a generic Message to this decoded type and passes it to the private
 * overload. After a successful decode, that overload first runs the downlink DCCH base formatter,
 * found by class name through reflection, so its fields come first. It then appends this message's
 * own IEs to the shared formatData, each one as a BeginIE, FormatIE, EndIE sequence.
 */
namespace NORRIRA.Decoder.Text.L3
{
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;

    /// <content> DecodedMessage type definition </content>
    [Obfuscation(Exclude = true, Feature = "renaming"), GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("ETWS Primary Notification With Security (DL-DCCH)")]
    [MessageAttribute(MessageIdentity.WcdmaRrcEtwsPrimaryNotificationWithSecurity)]
    public static class EtwsPrimaryNotificationWithSecurity
    {
        /// <summary>
        /// Converts the message into a textual representation
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">The formatting data object</param>
        /// <param name="context">The text decoding context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.EtwsPrimaryNotificationWithSecurity message, FormatData formatData, TextDecoderContext context)
        {
            // When decoding fails nothing is written at all, yet the public entry still returns
            // true, because its result only reports that the type matched.
            if (message.TryDecodeMessage())
            {
                //------------------------------------------------
                // Call super class formatting
                //------------------------------------------------
                var baseFormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly());

                // A null result means no formatter for the named base class was found in this
                // assembly; the base fields are then skipped silently and only this message's IEs
                // appear.
                if (baseFormatMessageMethod != null)
                {
                    // The target is null because a static method is called; the array must keep
                    // the (message, formatData, context) order of the base signature, and any
                    // exception thrown inside arrives wrapped in TargetInvocationException.
                    baseFormatMessageMethod.Invoke(null,
                                      new object[]
                                        {
                                              message,
                                              formatData,
                                              context
                                        });
                }

                // etws-Information is mandatory and is written unconditionally; FormatIE must run
                // between BeginIE and EndIE so that every opened IE is closed.
                formatData.BeginIE("etws-Information", IeETWS_Information.GetValueText(message.etws_Information));
                IeETWS_Information.FormatIE(message.etws_Information, formatData, context);
                formatData.EndIE();

                if (message.Optionaldummy != null)
                {
                    formatData.BeginIE("dummy", IeETWS_WarningSecurityInfo.GetValueText(message.Optionaldummy));
                    IeETWS_WarningSecurityInfo.FormatIE(message.Optionaldummy, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalnonCriticalExtensions != null)
                {
                }
            }
        }

        /// <summary>
        /// Message format entry point
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">The formatting data object</param>
        /// <param name="context">The text decoding context</param>
        /// <returns>True if format accepted the message, else False</returns>
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            var decodedMessage = message as NORRIRA.Decoder.Messages.L3.EtwsPrimaryNotificationWithSecurity;

            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
