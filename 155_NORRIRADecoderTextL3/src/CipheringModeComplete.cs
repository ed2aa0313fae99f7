using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
using System.Reflection;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Holds methods that format the messages CipheringModeComplete.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.CipheringModeComplete)]
    [DisplayName("Ciphering Mode Complete")]
    [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static class CipheringModeComplete
    {
        /// <summary>
        /// Formats a L3.CipheringModeComplete into a string.
        /// </summary>
        /// <param name="message">The L3.CipheringModeComplete which is to be formatted into a string.</param>
        /// <param name="formatData">The variable where textual decoding of the messages will be stored.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.CipheringModeComplete message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (customFormatMethod != null)
                {
                    customFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                
                if (message.OptionalMobileIdentity != null)
                {
                    formatData.BeginIE(IeMobileIdentity.GetName(message.OptionalMobileIdentity), IeMobileIdentity.GetValueText(message.OptionalMobileIdentity));
                    IeMobileIdentity.FormatIE(message.OptionalMobileIdentity, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Formats a object of type L3.CipheringModeComplete into a text.
        /// </summary>
        /// <param name="message">The object to be formatted. Must be of type L3.CipheringModeComplete.</param>
        /// <param name="formatData">Text formatting results are stored in this object.</param>
        /// <param name="context">Stores decoding context information.</param>
        /// <returns>Returns true if message was successfully formatted, otherwise false.</returns>
        [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retval = false;

            NORRIRA.Decoder.Messages.L3.CipheringModeComplete decodedMessage = message as NORRIRA.Decoder.Messages.L3.CipheringModeComplete;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                retval = true;
            }

            return retval;
        }
    }
}
