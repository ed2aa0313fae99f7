namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Globalization;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.IdentityRepository;
    
    /// <summary>
    /// Implements formatting for <see cref="NORRIRA.Decoder.Messages.Qualcomm.QualcommDorbeTraTbfRelease"/>.
    /// </summary>
    [Message(MessageIdentity.DorbeTraTbfRelease)]
    [DisplayName("MAC UL TBF Release")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommDorbeTraTbfRelease
    {
        /// <summary>
        /// Formats a <see cref="NORRIRA.Decoder.Messages.Qualcomm.QualcommDorbeTraTbfRelease"/> message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data to use when formatting the message.</param>
        /// <param name="context">The context to use when formatting the message.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommDorbeTraTbfRelease message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatExtensionMessageMethod = TextUtility.GetFormatMessageMethod("Decoder", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatExtensionMessageMethod != null)
                {
                    formatExtensionMessageMethod.Invoke(null, new object[] {message, formatData, context});
                }

                formatData.AddField("UL TFI", message.UlTfi);
                formatData.AddField("Faliure Reson", string.Format(CultureInfo.InvariantCulture, "{0} ({1})", message.FaliureReson, FaliureReson_tableTable.Lookup(message.FaliureReson)));
            }
        }

        /// <summary>
        /// Formats a <see cref="QualcommDorbeTraTbfRelease"/> message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data to use when formatting the message.</param>
        /// <param name="context">The context to use when formatting the message.</param>
        /// <returns>True if the message could be formatted as a <see cref="QualcommDorbeTraTbfRelease"/> message, false otherwise.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommDorbeTraTbfRelease qualcommDorbeTraTbfRelease = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommDorbeTraTbfRelease;
            if (qualcommDorbeTraTbfRelease != null)
            {
                FormatMessage(qualcommDorbeTraTbfRelease, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
