#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Quavilor
{
    using System;
    using System.Reflection;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    // NORRIRA.Decoder.Framework and its MessageIdentification hold a MessageAttribute too; a formatter's [Message] is Text's.
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;

    /// <summary>
    /// Provides formating method for the QuavilorUl2HsMacRenbebexInfoMessage message.
    /// </summary>
    [MessageAttribute((MessageIdentity)42918)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("UL 2HS Mac RENBEBEX Info Message")]
    public static class QuavilorUl2HsMacRenbebexInfoMessage
    {
        /// <summary>
        /// Decodes and formats a QuavilorUl2HsMacRenbebexInfoMessage message.
        /// </summary>
        /// <param name="message">This message instance is to be formated.</param>
        /// <param name="formatData">This instance represents the hierarchical data of this message.</param>
        /// <param name="context">The context of the text decoder. Can be used if the text decoder need additional information in order to format the message.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorUl2HsMacRenbebexInfoMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new Object[]{message, formatData, context});
                }
                formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
                IeTimestamp.FormatIE(message.Timestamp, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Decodes and formats a QuavilorUl2HsMacRenbebexInfoMessage message.
        /// </summary>
        /// <param name="message">This message instance is to be formated.</param>
        /// <param name="formatData">This instance represents the hierarchical data of this message.</param>
        /// <param name="context">The context of the text decoder. Can be used if the text decoder need additional information in order to format the message.</param>
        /// <returns>Returns true if the message is handled.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageWasHandled = false;
            NORRIRA.Decoder.Messages.Quavilor.QuavilorUl2HsMacRenbebexInfoMessage quavilorUl2HsMacRenbebexInfoMessage = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorUl2HsMacRenbebexInfoMessage;
            if (quavilorUl2HsMacRenbebexInfoMessage != null)
            {
                FormatMessage(quavilorUl2HsMacRenbebexInfoMessage, formatData, context);
                messageWasHandled = true;
            }
            return messageWasHandled;
        }
    }
}
