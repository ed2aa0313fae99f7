namespace NORRIRA.Decoder.Text.Nokia
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.SharedUtility;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("WCDMA Inter RAT Cell Reselection Information")]
    [Message((MessageIdentity)38311u)]
    public static class NokiaWcdmaInterRatCellReselectionInformation
    {
        /// <summary>
        /// Format the message WCDMA Inter RAT Cell Reselection Information given as parameter to the given format object given as parameter.
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatData">This object holds the written decoding of the message to the given format.</param>
        /// <param name="context">Context of this decoding.</param>
        private static void FormatMessage(Messages.Nokia.NokiaWcdmaInterRatCellReselectionInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Format the message manually if there exists format function
                MethodInfo formatMessageManuallyMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessageManually", Assembly.GetExecutingAssembly());
                if (formatMessageManuallyMethodInfo != null)
                {
                    formatMessageManuallyMethodInfo.Invoke(null, new object[]{message, formatData, context});
                }

                formatData.AddField("sSearchRat", string.Format("{0}", NORRIRA.Decoder.Text.SharedUtility.Utility.FormatInvalidValue(message.sSearchRat, 0x7F, "?")));
                formatData.AddField("qHyst1", message.qHyst1);
                String interRatCellReselectionInformation_ARRAY_index = string.Empty;
                if (message.InterRatCellReselectionInformation != null)
                {
                    formatData.BeginArray("interRatCellReselectionInformation", string.Empty);
                    foreach (Messages.Nokia.NokiaWcdmaInterRatCellReselectionInformation.InterRatCellReselectionInformationElement InterRatCellReselectionInformation_Element in message.InterRatCellReselectionInformation)
                    {
                        formatData.BeginArrayItem(interRatCellReselectionInformation_ARRAY_index);
                        formatData.AddField("bsic", string.Format("{0}", NORRIRA.Decoder.Text.SharedUtility.Utility.FormatInvalidValue(InterRatCellReselectionInformation_Element.Bsic, 0xFFFF, "Not detected")));
                        formatData.AddField("arfcn", InterRatCellReselectionInformation_Element.Arfcn);
                        formatData.AddField("qRxLevMin", string.Format("{0}", NORRIRA.Decoder.Text.SharedUtility.Utility.FormatInvalidValue(InterRatCellReselectionInformation_Element.qRxLevMin, 0x7F, "?")));
                        formatData.AddField("qOffset1", InterRatCellReselectionInformation_Element.qOffset1);
                        formatData.AddField("maxAllowedUlTxPower", string.Format("{0}", NORRIRA.Decoder.Text.SharedUtility.Utility.FormatInvalidValue(InterRatCellReselectionInformation_Element.maxAllowedUlTxPower, 0x7F, "?")));
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Format message using TextDecoder.
        /// </summary>
        /// <param name="message">The message to format if supported.</param>
        /// <param name="formatData">Parameter that holds formatted data from the message in a tree structure.</param>
        /// <param name="context">The current decoding context.</param>
        /// <returns>True if message is supported, else false.</returns>
        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean supportedMessage = false;
            Messages.Nokia.NokiaWcdmaInterRatCellReselectionInformation messageNokiaWcdmaInterRatCellReselectionInformation = message as Messages.Nokia.NokiaWcdmaInterRatCellReselectionInformation;
            if (messageNokiaWcdmaInterRatCellReselectionInformation != null)
            {
                FormatMessage(messageNokiaWcdmaInterRatCellReselectionInformation, formatData, context);
                supportedMessage = true;
            }

            return supportedMessage;
        }
    }
}
