namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Globalization;
    using System.Reflection;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Text.Cdma;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    [DisplayName("Flash With Information")]
    [Message(MessageIdentity.FLASH_WITH_INFORMATION)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RtchFlashWithInformation
    {
        #region private method

        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.RtchFlashWithInformation message, FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                // Invoke the format message method if one is available for this message.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Cdma", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData,
                    context);

                if (message.Content != null)
                {
                    formatData.BeginArray("Content", string.Empty);
                    string ContentText = string.Empty;
                    foreach (NORRIRA.Decoder.Messages.Cdma.RtchFlashWithInformation.ContentElement Content in message.Content)
                    {
                        formatData.BeginArrayItem(ContentText);
                        formatData.AddField("RECORD_TYPE", string.Format(CultureInfo.InvariantCulture, "{0}={1}", Content.RECORD_TYPE, NORRIRA.Decoder.Text.Cdma.Tables.RECORD_TYPE_2_7_4Table.Lookup(Content.RECORD_TYPE)));
                        formatData.AddField("RECORD_LEN", Content.RECORD_LEN);
                        formatData.BeginIE(IeInformationRecords.GetName(Content.InformationRecords),
                           IeInformationRecords.GetValueText(Content.InformationRecords));
                        IeInformationRecords.FormatIE(Content.InformationRecords,
                            formatData,
                             context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData,
                    context);
            }
        }

        #endregion

        #region public method

        /// <summary>
        /// Called by framework to format message.
        /// </summary>
        /// <param name="message">Analyzer event containing message.</param>
        /// <param name="formatData">Format data used to format message.</param>
        /// <param name="context">Text decoder context.</param>
        /// <returns>Returns true only if the message is of this type.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "ApplicationFramework")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "ApplicationFramework")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData,
            TextDecoderContext context)
        {
            bool formatted = false;
            if (message is NORRIRA.Decoder.Messages.Cdma.RtchFlashWithInformation)
            {
                FormatMessage(message as NORRIRA.Decoder.Messages.Cdma.RtchFlashWithInformation, formatData, context);

                formatted = true;
            }
            return (formatted);
        }

        #endregion
    }
}
