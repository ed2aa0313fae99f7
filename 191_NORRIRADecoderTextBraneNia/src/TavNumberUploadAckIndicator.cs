namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Number Upload Ack Indicator")]
    [Message(MessageIdentity.Tav_NumberUploadAckIndicator)]
    public static class TavNumberUploadAckIndicator
    {
        #region Format Text methods

        /// <summary>
        /// Populate format data representation of Number Upload Ack Indicator.
        /// </summary>
        /// <param name="message">Message (TavNumberUploadAckIndicator) RX data.</param>
        /// <param name="formatData">Format data is the data output.</param>
        /// <param name="context">The decoder text format.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TavNumberUploadAckIndicator message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo decodedMethod = TextUtility.GetFormatMessageMethod(Tables.StringLiterals.MethodName_DecodedFormat, Assembly.GetExecutingAssembly());
                if (decodedMethod != null)
                    { decodedMethod.Invoke(null, new object[] { message, formatData, context }); }

                string valueText = string.Empty;
                if (message.AckIndicator != null)
                {
                    formatData.BeginArray(Tables.StringLiterals.DataElementName_AckIndicator, string.Empty);
                    foreach (System.Byte value in message.AckIndicator)
                    {
                        valueText = string.Format(Tables.StringLiterals.Byte_ValueNameFormatter, value, Tables.NumberUploadAckIndicatorTable.Lookup(value));
                        formatData.BeginArrayItem(valueText);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Populate format data representation of Number Upload Ack Indicator.
        /// </summary>
        /// <param name="message">Message RX Data.</param>
        /// <param name="formatData">Format data is the data output.</param>
        /// <param name="context">The decoder text format.</param>
        /// <returns>A value indicating whether formatter operates on message.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.BraneNia.TavNumberUploadAckIndicator typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TavNumberUploadAckIndicator;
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
