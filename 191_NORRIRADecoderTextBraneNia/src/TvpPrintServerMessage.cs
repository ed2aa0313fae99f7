namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Namespace Imports

    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("PrintServer Message")]
    [MessageAttribute(MessageIdentity.BraneNia_TvpPrintServerMessage)]
    public static class TvpPrintServerMessage
    {
        #region Message Formatting

        /// <summary>
        /// Formats a decoded message.
        /// </summary>
        /// <param name="message">Decoded message.</param>
        /// <param name="formatData">A <see cref="FormatData"/> instance that is used to format the given
        /// message.</param>
        /// <param name="context">An <see cref="TextDecoderContext"/> instance that provides
        /// additional context information.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPrintServerMessage message,
                                          FormatData formatData,
                                          TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false) return; // Could not decode so skip...
            // Format language core.
            MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(@"Unknown", Assembly.GetExecutingAssembly());
            if (methodInfo != null) methodInfo.Invoke(null, new object[] { message, formatData, context });
            formatData.BeginIE(IePrtMessage.GetName(message.prtMessage), IePrtMessage.GetValueText(message.prtMessage));
            IePrtMessage.FormatIE(message.prtMessage, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Tries to format a message.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Format data instance.</param>
        /// <param name="context">Context informaion.</param>
        /// <returns>True if formatting was performed, false otherwise.</returns>
        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var decodedMessage = default(Boolean);
            var typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpPrintServerMessage;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                decodedMessage = true;
            }
            return decodedMessage;
        }

        #endregion
    }
}
