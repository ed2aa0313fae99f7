#pragma warning disable 1591

using System;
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
    /// GmmIdentityRequest class provides a format method called FormatMessage
    /// to format the GmmIdentityRequest message.
    /// </summary>
    [MessageAttribute(MessageIdentity.GmmIdentityRequest)]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [DisplayName("Identity Request")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GmmIdentityRequest
    {
        /// <summary>
        /// A FormatMessage method to format a GmmIdentityRequest message into shortline, detailedLine
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">The formatData class</param>
        /// <param name="context">the TextDecoderContext</param>
        private static void FormatMessage(Messages.L3.GmmIdentityRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodFormatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GmmMessage", Assembly.GetExecutingAssembly());
                methodFormatMessage?.Invoke(null, new object[] { message, formatData, context });

                formatData.BeginIE(IeForceToStandby.GetName(message.forceToStandby), IeForceToStandby.GetValueText(message.forceToStandby));
                IeForceToStandby.FormatIE(message.forceToStandby, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Identity Type", IeIdentityType2.GetValueText(message.identityType));
                IeIdentityType2.FormatIE(message.identityType, formatData, context);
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

            Messages.L3.GmmIdentityRequest decodedMessage = message as Messages.L3.GmmIdentityRequest;

            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                returnValue = true;
            }
            
            return returnValue;
        }
    }
}
