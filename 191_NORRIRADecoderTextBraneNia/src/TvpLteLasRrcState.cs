using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Contains E-RRC State Message Formatter.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.BraneNia_TvpLteLasRrcState_V2)]
    [DisplayName("E-RRC State")]
    public static class TvpLteLasRrcState
    {
        /// <summary>
        /// Formats E-RRC State message details.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcState message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod(DecoderParameters.IdentifierFormatMessage, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new Object[] { message, formatData, context });
                }

                if (message.OptionalrrcState != null)
                {
                    formatData.BeginIE(IeRrcState.GetName(message.OptionalrrcState), IeRrcState.GetValueText(message.OptionalrrcState));
                    IeRrcState.FormatIE(message.OptionalrrcState, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Formats E-RRC State message details.
        /// Returns true if the given message was formatted by this formatter, otherwise false.
        /// </summary>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;

            var typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcState;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
