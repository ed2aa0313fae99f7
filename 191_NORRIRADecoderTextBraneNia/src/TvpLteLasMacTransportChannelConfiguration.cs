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
    /// Contains LTE MAC Transport Channel Configuration Message Formatter.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.BraneNia_TvpLteLasMacTransportChannelConfiguration_V2)]
    [DisplayName("E-MAC Transport Channel Configuration")]
    public static class TvpLteLasMacTransportChannelConfiguration
    {
        /// <summary>
        /// Formats E-MAC Transport Channel Configuration message details.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasMacTransportChannelConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod(DecoderParameters.IdentifierFormatMessage, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new Object[] { message, formatData, context });
                }
  
                if (message.OptionalRlcConfigurations != null)
                {
                    formatData.BeginArray("RLC Configuration", String.Empty);
                    foreach (var entry in message.OptionalRlcConfigurations)
                    {
                        formatData.BeginArrayItem(String.Empty);
                        IeLteRlcConfiguration.FormatIE(entry, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits.FormatIE(message.ShowRemainingBits, formatData, context);
            }
        }

        /// <summary>
        /// Formats E-MAC Transport Channel Configuration message details.
        /// Returns true if the given message was formatted by this formatter, otherwise false.
        /// </summary>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;

            var typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasMacTransportChannelConfiguration;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
