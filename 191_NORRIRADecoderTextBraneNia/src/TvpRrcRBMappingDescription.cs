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
    using NORRIRA.Decoder.Text.SharedUtility;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RB Mapping Description")]
    [MessageAttribute(MessageIdentity.BraneNia_TvpRrcRBMappingDescription)]
    public static class TvpRrcRBMappingDescription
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpRrcRBMappingDescription message,
                                          FormatData formatData,
                                          TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false) return; // Could not decode so skip...
            // Format language core.
            MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(@"Unknown", Assembly.GetExecutingAssembly());
            if (methodInfo != null) methodInfo.Invoke(null, new object[] { message, formatData, context });
            if (message.OptionalData != null && message.OptionalData.OptionalRbMappingList != null)
            {
                formatData.BeginArray(@"RB Mapping List", String.Empty);
                foreach (NORRIRA.Decoder.Messages.BraneNia.IeRbMappingItem item0 in message.OptionalData.OptionalRbMappingList)
                {
                    formatData.BeginArrayItem(String.Empty);
                    item0.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if (message.OptionalNoRbMappingDescription != null)
            {
                formatData.BeginIE(@"OptionalNoRbMappingDescription", IeDummyIE.GetValueText(message.OptionalNoRbMappingDescription));
                IeDummyIE.FormatIE(message.OptionalNoRbMappingDescription, formatData, context);
                formatData.EndIE();
            }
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
            var typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpRrcRBMappingDescription;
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
