namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Tx Power")]
    [Message(MessageIdentity.Tav_TxPower)]
    public static class TavTxPower
    {
        #region Format Text methods

        /// <summary>
        /// Populate format data representation of Tx Power.
        /// </summary>
        /// <param name="message">Message (TavTxPower) RX data.</param>
        /// <param name="formatData">Format data is the data output.</param>
        /// <param name="context">The decoder text format.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TavTxPower message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo decodedMethod = TextUtility.GetFormatMessageMethod(Tables.StringLiterals.MethodName_DecodedFormat, Assembly.GetExecutingAssembly());
                if (decodedMethod != null)
                    { decodedMethod.Invoke(null, new object[] { message, formatData, context }); }

                if (message.OptionalTxPower != null)
                {
                    NORRIRA.Decoder.Text.BraneNia.IeTagAndValueTxPower.FormatIE(message.OptionalTxPower, formatData, context);
                }
            }
        }

        /// <summary>
        /// Populate format data representation of Tx Power.
        /// </summary>
        /// <param name="message">Message RX Data.</param>
        /// <param name="formatData">Format data is the data output.</param>
        /// <param name="context">The decoder text format.</param>
        /// <returns>A value indicating whether formatter operates on message.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.BraneNia.TavTxPower typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TavTxPower;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }

        #endregion
    }
}
