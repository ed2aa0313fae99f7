namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Internal;
    using MessageIdentification = IdentityRepository.MessageIdentity;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// Message formatting for HiSiliconL2HoMacRxLastUlgrant
    /// </summary>
    [DisplayName("L2 HO MAC RX Last Ulgrant")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentification.HisiliconLteRel8L2HtsMacRecUlgrantInfoIdentification)]
    public static class HiSiliconL2HoMacRxLastUlgrant
    {
        /// <summary>
        /// Format the given message and populate the given FormatData
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">FormatData to be populated with the formatted message data</param>
        /// <param name="context">The current TextDecoderContext</param>
        private static void FormatMessage(Messages.HiSilicon.HiSiliconL2HoMacRxLastUlgrant message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                // If the parent message exists, format the message fields and IEs here
                MethodInfo parentFormat = TextUtility.GetFormatMessageMethod("HiSiliconGenericDiagRequest", System.Reflection.Assembly.GetExecutingAssembly());

                if (parentFormat != null)
                {
                    parentFormat.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        /// <summary>
        /// Attempt to format the given message if it is of the correct type
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">FormatData to be populated with the formatted message data</param>
        /// <param name="context">The current TextDecoderContext</param>
        /// <returns>True if the message was supported and was formatted, else false</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retValue = false;

            var instance = message as Messages.HiSilicon.HiSiliconL2HoMacRxLastUlgrant;

            if (instance != null)
            {
                FormatMessage(instance, formatData, context);
                retValue = true;
            }

            return retValue;
        }
    }
}
