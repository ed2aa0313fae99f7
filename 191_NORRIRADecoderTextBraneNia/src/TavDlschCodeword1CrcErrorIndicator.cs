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
    [DisplayName("DLSCH CW1 CRC ErrorIndicator")]
    [Message(MessageIdentity.Tav_DlschCodeword1CrcErrorIndicator)]
    public static class TavDlschCodeword1CrcErrorIndicator
    {
        #region Format Text methods

        /// <summary>
        /// Populate format data representation of DLSCH CW1 CRC ErrorIndicator.
        /// </summary>
        /// <param name="message">Message (TavDlschCodeword1CrcErrorIndicator) RX data.</param>
        /// <param name="formatData">Format data is the data output.</param>
        /// <param name="context">The decoder text format.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TavDlschCodeword1CrcErrorIndicator message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo decodedMethod = TextUtility.GetFormatMessageMethod(Tables.StringLiterals.MethodName_DecodedFormat, Assembly.GetExecutingAssembly());
                if (decodedMethod != null)
                    { decodedMethod.Invoke(null, new object[] { message, formatData, context }); }

                string valueText = string.Empty;
                if (message.CrcErrorIndicator != null)
                {
                    formatData.BeginArray(Tables.StringLiterals.DataElementName_CrcErrorIndicator, string.Empty);
                    foreach (System.Byte value in message.CrcErrorIndicator)
                    {
                        valueText = string.Format(Tables.StringLiterals.Byte_ValueNameFormatter, value, Tables.LTE_DLSCH_CRC_ErrorTable.Lookup(value));
                        formatData.BeginArrayItem(valueText);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Populate format data representation of DLSCH CW1 CRC ErrorIndicator.
        /// </summary>
        /// <param name="message">Message RX Data.</param>
        /// <param name="formatData">Format data is the data output.</param>
        /// <param name="context">The decoder text format.</param>
        /// <returns>A value indicating whether formatter operates on message.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.BraneNia.TavDlschCodeword1CrcErrorIndicator typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TavDlschCodeword1CrcErrorIndicator;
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
