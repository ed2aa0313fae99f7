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
    /// Contains LTE RRC RLC Configuration Message Formatter.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.BraneNia_TvpLteLasRrcRlcConfiguration_V2)]
    [DisplayName("E-RRC RLC Configuration")]
    public static class TvpLteLasRrcRlcConfiguration
    {
        /// <summary>
        /// Formats E-RRC RLC Configuration message details.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcRlcConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod(DecoderParameters.IdentifierFormatMessage, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new Object[] { message, formatData, context });
                }

                if (message.OptionalAmRlcUlDl != null)
                {
                    formatData.BeginIE(IeLteAmRlcUlDl.GetName(message.OptionalAmRlcUlDl), IeLteAmRlcUlDl.GetValueText(message.OptionalAmRlcUlDl));
                    IeLteAmRlcUlDl.FormatIE(message.OptionalAmRlcUlDl, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalUmRlcUlDl != null)
                {
                    formatData.BeginIE(IeLteUmRlcUlDl.GetName(message.OptionalUmRlcUlDl), IeLteUmRlcUlDl.GetValueText(message.OptionalUmRlcUlDl));
                    IeLteUmRlcUlDl.FormatIE(message.OptionalUmRlcUlDl, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalUmRlcUl != null)
                {
                    formatData.BeginIE(IeLteUmRlcUl.GetName(message.OptionalUmRlcUl), IeLteUmRlcUl.GetValueText(message.OptionalUmRlcUl));
                    IeLteUmRlcUl.FormatIE(message.OptionalUmRlcUl, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalUmRlcDl != null)
                {
                    formatData.BeginIE(IeLteUmRlcDl.GetName(message.OptionalUmRlcDl), IeLteUmRlcDl.GetValueText(message.OptionalUmRlcDl));
                    IeLteUmRlcDl.FormatIE(message.OptionalUmRlcDl, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalRlcConfigurations != null)
                {
                    formatData.BeginArray("RLC Configurations", String.Empty);
                    foreach (var entry in message.OptionalRlcConfigurations)
                    {
                        formatData.BeginArrayItem(String.Empty);
                        IeLteRlcConfig.FormatIE(entry, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits.FormatIE(message.ShowRemainingBits, formatData, context);
            }
        }

        /// <summary>
        /// Formats E-RRC RLC Configuration message details.
        /// Returns true if the given message was formatted by this formatter, otherwise false.
        /// </summary>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;

            var typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcRlcConfiguration;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
