namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.Reflection;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.L3Eps;

    /// <summary>
    /// Contains methods to format a MBMS Counting Request (MCCH) message.
    /// </summary>
    /// <remarks>
    /// This message is a part of the MBMS Radio Resource Control sublayer.
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.EpsMbmsCountingRequest)]
    [DisplayName("MBMS Counting Request (MCCH)")]
    public static class EpsMbmsCountingRequest
    {
        /// <summary>
        /// Formats a MBMS Counting Request (MCCH) message and its content.
        /// </summary>
        /// <param name="message">
        /// The MBMS Counting Request (MCCH) message instance to format.
        /// </param>
        /// <param name="formatData">
        /// The text formatting data object for presenting the message in text format.
        /// </param>
        /// <param name="context">
        /// A decoder context object used during the text-format conversion.
        /// </param>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.L3Eps.EpsMbmsCountingRequest message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo extendedFormatter = TextUtility.GetFormatMessageMethod(
                    "EpsExtendedFormatPackage",
                    Assembly.GetExecutingAssembly());

                if (extendedFormatter != null)
                {
                    extendedFormatter.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(
                    @"CountingRequestList-r10",
                    IeCountingRequestList_r10.GetValueText(message.countingRequestList_r10));

                IeCountingRequestList_r10.FormatIE(message.countingRequestList_r10, formatData, context);

                formatData.EndIE();

                if (message.OptionallateNonCriticalExtension != null)
                {
                    formatData.BeginIE(
                        @"lateNonCriticalExtension",
                        IeAsn1PerDynamicOctetString.GetValueText(message.OptionallateNonCriticalExtension.lateNonCriticalExtension));

                    IeAsn1PerDynamicOctetString.FormatIE(message.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);

                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Formats a MBMS Counting Request (MCCH) message.
        /// </summary>
        /// <param name="message">
        /// A message object to be formatted.
        /// </param>
        /// <param name="formatData">
        /// A text formatting data object for presenting the message in text format.
        /// </param>
        /// <param name="context">
        /// A decoder context object used during the text-format conversion.
        /// </param>
        /// <remarks>
        /// This message is a part of the MBMS Radio Resource Control sublayer.
        /// </remarks>
        /// <returns>
        /// True if the function succeeded in formatting the message else false.
        /// </returns>
        public static bool FormatMessage(
            Message message,
            FormatData formatData,
            TextDecoderContext context)
        {
            bool decoded = false;

            NORRIRA.Decoder.Messages.L3Eps.EpsMbmsCountingRequest typedMessage = message as NORRIRA.Decoder.Messages.L3Eps.EpsMbmsCountingRequest;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);

                decoded = true;
            }

            return decoded;
        }
    }
}
