/*
 * Formats a decoded spectrum analysis response. Once decoding succeeds, it writes the shared PCTEL
 * header through the reflected PctelObjectResponseMessage formatter. It then writes the status,
 * the reported block count and an array of RSSI samples. The public overload forwards only
 * messages of the matching type and reports whether it did.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

using SpectrumAnalysisResponseMessageDecodedMessage = NORRIRA.Decoder.Messages.Pctel.SpectrumAnalysisResponseMessage;

namespace NORRIRA.Decoder.Text.Pctel
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    [Message(MessageIdentity.SpectumAnalysisResponse)]
    [DisplayName("Spectrum Analysis Response")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class SpectrumAnalysisResponseMessage
    {
        ////Message Function Signature
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static
        void FormatMessage(SpectrumAnalysisResponseMessageDecodedMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The header formatter is found by type name and run first so the common fields
                // come before the status; if the lookup returns null the header is skipped.
                MethodInfo baseFormatMessage = TextUtility.GetFormatMessageMethod(
                                                                "NORRIRA.Decoder.Text.Pctel.PctelObjectResponseMessage",
                                                                Assembly.GetExecutingAssembly());

                if (baseFormatMessage != null)
                {
                    baseFormatMessage.Invoke(null, new object[] { message, formatData, context });
                }
                // Status is cast to PctelStatus for the table lookup while the uncast value is
                // shown in parentheses, giving "(code) text".
                formatData.AddField(
                    "Status",
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "({0}) {1}",
                        message.Status,
                        PctelStatusTable.Lookup((PctelStatus)message.Status)));

                formatData.AddField("Number of Data Blocks Returned", message.NumberOfDataBlocks);

                #region Format channel RSSI values
                if (message.DataBlocks != null && message.DataBlocks.Count > 0)
                {
                    // The array is skipped for a null or empty list; the items are enumerated from
                    // the list, not bounded by NumberOfDataBlocks.
                    formatData.BeginArray("Scan Data RSSI (dBm)", string.Empty);
                   
                    foreach (var dataBlock in message.DataBlocks)
                    {
                        // Each RSSI sample becomes an array item with no fields whose label is the
                        // value itself, converted with the invariant culture so the decimal
                        // separator is always a dot.
                        formatData.BeginArrayItem(dataBlock.Value.ToString(CultureInfo.InvariantCulture));
 
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                #endregion
            }
        }

        /// <summary>
        /// Returns true for a SpectrumAnalysisResponseMessage instance even if decoding fails; any
        /// other message gets false and no output.
        /// </summary>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatResult = false;

            if (message is SpectrumAnalysisResponseMessageDecodedMessage)
            {
                FormatMessage((SpectrumAnalysisResponseMessageDecodedMessage)message, formatData, context);
                formatResult = true;
            }

            return formatResult;
        }
    }
}
