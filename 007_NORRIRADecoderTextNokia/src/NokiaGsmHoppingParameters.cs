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

    /// <summary>
    /// Decoder for GSM hopping parameters
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("GSM Hopping Parameters")]
    [Message((MessageIdentity)38173u)]
    public static class NokiaGsmHoppingParameters
    {
        /// <summary>
        /// Format the message GsmHoppingParameters given as parameter to the given format object given as parameter.
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatData">This object holds the written decoding of the message to the given format.</param>
        /// <param name="context">Context of this decoding.</param>
        private static void FormatMessage(Messages.Nokia.NokiaGsmHoppingParameters message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Format the message manually if there exists format function
                MethodInfo formatMessageManuallyMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessageManually", Assembly.GetExecutingAssembly());
                if (formatMessageManuallyMethodInfo != null)
                {
                    formatMessageManuallyMethodInfo.Invoke(null, new object[]{message, formatData, context});
                }

                formatData.AddField("HoppingBand", string.Format("{0}({1})", message.Hopping_band_type, Tables.GSM_Measurement_BandTable.Lookup(message.Hopping_band_type)));
                formatData.AddField("maio", message.MAIO);
                formatData.AddField("HSN", message.HSN);
                formatData.AddField("NumOfCarriers", message.NR_of_carriers);
                String nrOfCarriers_ARRAY_index = string.Empty;
                if (message.NR_of_carriers_ARRAY != null)
                {
                    formatData.BeginArray("arfcn", string.Empty);
                    foreach (Messages.Nokia.IeArfcnLittleEndianBeforeVersion34 NrOfCarriers_Element in message.NR_of_carriers_ARRAY)
                    {
                        formatData.BeginArrayItem(nrOfCarriers_ARRAY_index);
                        formatData.BeginIE(IeArfcnLittleEndianBeforeVersion34.GetName(NrOfCarriers_Element), IeArfcnLittleEndianBeforeVersion34.GetValueText(NrOfCarriers_Element));
                        IeArfcnLittleEndianBeforeVersion34.FormatIE(NrOfCarriers_Element, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Format the message GsmHoppingParameters using TextDecoder.
        /// </summary>
        /// <param name="message">The message to format if supported.</param>
        /// <param name="formatData">Parameter that holds formatted data from the message in a tree structure.</param>
        /// <param name="context">The current decoding context.</param>
        /// <returns>True if message is supported, else false.</returns>
        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean supportedMessage = false;
            Messages.Nokia.NokiaGsmHoppingParameters messageGsmHoppingParameters = message as Messages.Nokia.NokiaGsmHoppingParameters;
            if (messageGsmHoppingParameters != null)
            {
                FormatMessage(messageGsmHoppingParameters, formatData, context);
                supportedMessage = true;
            }

            return supportedMessage;
        }
    }
}
