namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Implements formatting for <see cref="NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1NeighborCellAcquisition"/>.
    /// </summary>
    [Message(MessageIdentity.GsmLayer1NeighborCellAcquisition)]
    [DisplayName("GSM Layer 1 Neighbor Cell Acquisition")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommGsmLayer1NeighborCellAcquisition
    {
        /// <summary>
        /// Formats a <see cref="NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1NeighborCellAcquisition"/> message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data to use when formatting the message.</param>
        /// <param name="context">The context to use when formatting the message.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1NeighborCellAcquisition message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatExtensionMessageMethod = TextUtility.GetFormatMessageMethod("Decoder", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatExtensionMessageMethod != null)
                {
                    formatExtensionMessageMethod.Invoke(null, new object[] {message, formatData, context});
                }
            }
        }

        /// <summary>
        /// Formats a <see cref="QualcommGsmLayer1NeighborCellAcquisition"/> message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data to use when formatting the message.</param>
        /// <param name="context">The context to use when formatting the message.</param>
        /// <returns>True if the message could be formatted as a <see cref="QualcommGsmLayer1NeighborCellAcquisition"/> message, false otherwise.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1NeighborCellAcquisition qualcommGsmLayer1NeighborCellAcquisition = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1NeighborCellAcquisition;
            if (qualcommGsmLayer1NeighborCellAcquisition != null)
            {
                FormatMessage(qualcommGsmLayer1NeighborCellAcquisition, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
