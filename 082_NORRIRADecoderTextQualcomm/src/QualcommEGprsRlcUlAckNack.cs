namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Globalization;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.Qualcomm.BitMaskTables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Implements formatting for <see cref="NORRIRA.Decoder.Messages.Qualcomm.QualcommEGprsRlcUlAckNack"/>.
    /// </summary>
    [Message(MessageIdentity.EGprsRlcUlAckNack)]
    [DisplayName("EGPRS RLC UL Ack/Nack")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEGprsRlcUlAckNack
    {
        /// <summary>
        /// Formats a <see cref="NORRIRA.Decoder.Messages.Qualcomm.QualcommEGprsRlcUlAckNack"/> message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data to use when formatting the message.</param>
        /// <param name="context">The context to use when formatting the message.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommEGprsRlcUlAckNack message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatExtensionMessageMethod = TextUtility.GetFormatMessageMethod("Decoder", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatExtensionMessageMethod != null)
                {
                    formatExtensionMessageMethod.Invoke(null, new object[] {message, formatData, context});
                }

                formatData.AddField("TFI", message.TFI);
                formatData.AddField("MCS", string.Format(CultureInfo.InvariantCulture, "{0} ({1})", message.MCS, ChannelCodingCommandTableTable.Lookup((uint)message.MCS)));

                if (message.Bitmask != 0)
                {
                    formatData.BeginBitmaskTable(message.Bitmask, "Bitmask", string.Empty);
                    for (int bit = 7; bit >= 0; bit--)
                    {
                        formatData.AddComment(EgrpsRlcUlAckNackBitmask_tableBitMaskTable.Lookup(bit, message.Bitmask));
                    }

                    formatData.EndBitmaskTable();
                }
                else
                {
                    formatData.BeginBitmaskTable(message.Bitmask, "Bitmask", EgrpsRlcUlAckNackBitmask_tableBitMaskTable.Lookup(0, message.Bitmask));
                    formatData.EndBitmaskTable();
                }

                formatData.AddField("SSN", message.SSN);

                formatData.AddField("CRBB_Length", message.CRBB_Length);
                if (message.OptionalCRBB != null)
                {
                    formatData.BeginIE(IeHexString_8bit.GetName(message.OptionalCRBB), IeHexString_8bit.GetValueText(message.OptionalCRBB));
                    IeHexString_8bit.FormatIE(message.OptionalCRBB, formatData, context);
                    formatData.EndIE();
                }

                formatData.AddField("URBB_Length", message.URBB_Length);
                if (message.OptionalURBB != null)
                {
                    formatData.BeginIE(IeHexString_8bit.GetName(message.OptionalURBB), IeHexString_8bit.GetValueText(message.OptionalURBB));
                    IeHexString_8bit.FormatIE(message.OptionalURBB, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Formats a <see cref="QualcommEGprsRlcUlAckNack"/> message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data to use when formatting the message.</param>
        /// <param name="context">The context to use when formatting the message.</param>
        /// <returns>True if the message could be formatted as a <see cref="QualcommEGprsRlcUlAckNack"/> message, false otherwise.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommEGprsRlcUlAckNack qualcommEGprsRlcUlAckNack = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommEGprsRlcUlAckNack;
            if (qualcommEGprsRlcUlAckNack != null)
            {
                FormatMessage(qualcommEGprsRlcUlAckNack, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
