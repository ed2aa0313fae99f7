#pragma warning disable 1591

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Reflection.Emit;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// GmmIdentityResponse class provides a format method called FormatMessage
    /// to format the GmmIdentityResponse message.
    /// </summary>
    [MessageAttribute(MessageIdentity.GmmIdentityResponse)]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [DisplayName("Identity Response")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GmmIdentityResponse
    {
        /// <summary>
        /// A FormatMessage method to format a GmmIdentityResponse message into shortline, detailedLine
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">The formatData class</param>
        /// <param name="context">the TextDecoderContext</param>
        private static void FormatMessage(Messages.L3.GmmIdentityResponse message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodFormatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GmmMessage", Assembly.GetExecutingAssembly());
                methodFormatMessage?.Invoke(null, new object[] { message, formatData, context });

                formatData.BeginIE(IeMobileIdentity.GetName(message.mobileIdentity), IeMobileIdentity.GetValueText(message.mobileIdentity));
                IeMobileIdentity.FormatIE(message.mobileIdentity, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// A FormatMessage method to format a message into shortline, detailedLine and hexOffset.
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">The formatData class</param>
        /// <param name="context">the TextDecoderContext</param>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;

            Messages.L3.GmmIdentityResponse decodedMessage = message as Messages.L3.GmmIdentityResponse;

            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                returnValue = true;
            }
            
            return returnValue;
        }
    }
}
