/*
 * Formats a decoded RSSI channel response. After decoding succeeds, it runs the shared PCTEL
 * header formatter found by reflection and writes the reported block and unique-channel counts. It
 * then writes one array item per channel block, holding its ID, style code, status and RSSI. The
 * public FormatMessage overload checks the message type and forwards it to the private overload.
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

using RssiChannelResponseMessageDecodedMessage = NORRIRA.Decoder.Messages.Pctel.RssiChannelResponseMessage;

namespace NORRIRA.Decoder.Text.Pctel
{
    using NORRIRA.DataModel;

    [Message(MessageIdentity.RssiChannelResponse)]
    [DisplayName("Rssi Channel Response")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class RssiChannelResponseMessage
    {
        ////Message Function Signature
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(RssiChannelResponseMessageDecodedMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The header formatter is looked up by name and invoked first, so the common
                // header precedes this message's fields; a null lookup simply skips the header.
                MethodInfo baseFormatMessage = TextUtility.GetFormatMessageMethod(
                                                                "NORRIRA.Decoder.Text.Pctel.PctelObjectResponseMessage",
                                                                Assembly.GetExecutingAssembly());

                if (baseFormatMessage != null)
                {
                    baseFormatMessage.Invoke(null, new object[] { message, formatData, context });
                }

                // Both counts are written as decoded, even when the data block list is empty or
                // null.
                formatData.AddField("Number of Data Blocks Returned", message.NumberOfDataBlocks);
                formatData.AddField("Number of Unique Channels", message.NumberOfUniqueChannels);

                #region Format channel RSSI values
                // The array is written only for a non-null, non-empty list, and its items come
                // from the list itself rather than being bounded by NumberOfDataBlocks.
                if ((message.DataBlocks != null) && (message.DataBlocks.Count > 0))
                {
                    formatData.BeginArray("Data blocks", string.Empty);
                    foreach (var dataBlock in message.DataBlocks)
                    {
                        formatData.BeginArrayItem(string.Empty);

                        formatData.AddField("Channel ID", dataBlock.Channel.ChannelId);
                        formatData.AddField("Channel Style Code", dataBlock.Channel.ChannelStyleCode);
                        // Status shows the raw code in parentheses followed by the
                        // DTI_PILOT_STATUSTable text, so code 1 prints "(1) " and then the text
                        // for 1.
                        formatData.AddField(
                            "Channel Status",
                            string.Format(
                                CultureInfo.InvariantCulture,
                                "({0}) {1}",
                                dataBlock.ChannelStatus,
                                DTI_PILOT_STATUSTable.Lookup(dataBlock.ChannelStatus)));
                        // Two decimals with the invariant culture: an RSSI of -95.1 prints
                        // "-95.10" on any machine locale.
                        formatData.AddField(
                            "RSSI (dBm)",
                            string.Format(CultureInfo.InvariantCulture, "{0:f2}", dataBlock.Value.Value));

                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                #endregion
            }
        }

        /// <summary>
        /// Returns true for an RssiChannelResponseMessage instance whatever the decode result; any
        /// other message type gets false and no output.
        /// </summary>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatResult = false;

            if (message is RssiChannelResponseMessageDecodedMessage)
            {
                FormatMessage((RssiChannelResponseMessageDecodedMessage)message, formatData, context);
                formatResult = true;
            }

            return formatResult;
        }
    }
}
