namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    /// <summary>
    /// This class provides message level formatting for the message as a NORRIRA.Decoder.Framework.Text.TextGenerator.
    /// </summary>
    [DisplayName("RLC/MAC Throughput")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.TvpRlcMacBitrate)]
    public static class TvpRlcMacBitrate
    {
        /// <summary>
        /// This function is called from within this package's Decoder class to format this message.
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">The NORRIRA.Decoder.Framework.Text.FormatData object containing the message's text</param>
        /// <param name="context">The context that is provided to the NORRIRA.Decoder.Framework.Text.TextDecoder</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpRlcMacBitrate message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMethod is object)
                {
                    formatMethod.Invoke(null, new[] { message, (object)formatData, (object)context });
                }

                string iEIarrayOption = string.Empty;
                if (message.Contents is object)
                {
                    formatData.BeginArray("Contents", (object)(iEIarrayOption));
                    foreach (var iei in message.Contents)
                    {
                        formatData.BeginArrayItem(iEIarrayOption);
                        formatData.AddField("Direction", string.Format("{0} ({1})", iei.Iei, NORRIRA.Decoder.Text.BraneNia.Tables.DirectionTypeTable.Lookup(iei.Iei)));
                        formatData.AddField("Time", iei.Time);
                        if (iei.OptionalBITRATEINFOINFO is object)
                        {
                            if (iei.OptionalBITRATEINFOINFO.OptionalDL is object)
                            {
                                formatData.AddField("rx_crcErrors", iei.OptionalBITRATEINFOINFO.OptionalDL.rx_crcErrors);
                                formatData.AddField("rx_blocks", iei.OptionalBITRATEINFOINFO.OptionalDL.rx_blocks);
                                formatData.AddField("rx_bits", iei.OptionalBITRATEINFOINFO.OptionalDL.rx_bits);
                            }

                            if (iei.OptionalBITRATEINFOINFO.OptionalUL is object)
                            {
                                formatData.AddField("retransmissions", iei.OptionalBITRATEINFOINFO.OptionalUL.retransmissions);
                                formatData.AddField("tx_blocks", iei.OptionalBITRATEINFOINFO.OptionalUL.tx_blocks);
                                formatData.AddField("tx_bits", iei.OptionalBITRATEINFOINFO.OptionalUL.tx_bits);
                            }
                        }

                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// This function is called from within this package's Decoder class to format this message.
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">The NORRIRA.Decoder.Framework.Text.FormatData object containing the message's text</param>
        /// <param name="context">The context that is provided to the NORRIRA.Decoder.Framework.Text.TextDecoder</param>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpRlcMacBitrate typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpRlcMacBitrate;
            if (typedMessage is object)
            {
                FormatMessage(typedMessage, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
