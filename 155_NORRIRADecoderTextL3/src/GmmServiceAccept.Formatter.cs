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
    /// GmmServiceAccept class provides a format method called FormatMessage
    /// to format the GmmServiceAccept message.
    /// </summary>
    [MessageAttribute(MessageIdentity.GmmServiceAccept)]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [DisplayName("Service Accept")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GmmServiceAccept
    {
        /// <summary>
        /// A FormatMessage method to format a GmmServiceAccept message into shortline, detailedLine
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">The formatData class</param>
        /// <param name="context">the TextDecoderContext</param>
        private static void FormatMessage(Messages.L3.GmmServiceAccept message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodFormatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GmmMessage", Assembly.GetExecutingAssembly());
                methodFormatMessage?.Invoke(null, new object[] { message, formatData, context });

                if (message.OptionalpdpContextStatus != null)
                {
                    formatData.BeginIE(IePdpContextStatus.GetName(message.OptionalpdpContextStatus), IePdpContextStatus.GetValueText(message.OptionalpdpContextStatus));
                    IePdpContextStatus.FormatIE(message.OptionalpdpContextStatus, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalmbmsContextStatus != null)
                {
                    formatData.BeginIE(IeMbmsContextStatus.GetName(message.OptionalmbmsContextStatus), IeMbmsContextStatus.GetValueText(message.OptionalmbmsContextStatus));
                    IeMbmsContextStatus.FormatIE(message.OptionalmbmsContextStatus, formatData, context);
                    formatData.EndIE();
                }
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

            Messages.L3.GmmServiceAccept decodedMessage = message as Messages.L3.GmmServiceAccept;

            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                returnValue = true;
            }
            
            return returnValue;
        }
    }
}
