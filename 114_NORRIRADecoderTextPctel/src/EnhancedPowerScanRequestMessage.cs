/*
 * Formats a decoded Enhanced Power Scan Request as fields in a FormatData tree. It is reached
 * through the public FormatMessage, which narrows the general message to this type and returns
 * false for anything else. When the message decodes, the shared request header is written first
 * through the PctelObjectRequestMessage formatter found by reflection. Then come either the
 * channel list or the frequency list, an ePower Flags block, and the timing and bandwidth settings
 * converted to physical units.
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.ComponentModel;
namespace NORRIRA.Decoder.Text.Pctel
{
    using System;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;

    /// <summary>Provides a formatter for the Enhanced Power Scan Request message.</summary>
    [Message(MessageIdentity.EnhancedPowerScanRequestMessage),
        DisplayName("Enhanced Power Scan Request"),
        Obfuscation(Feature = "renaming", Exclude = true)]
    public static class EnhancedPowerScanRequestMessage
    {
        /// <summary>Processes the <paramref name="message"/> with the specified <paramref name="formatData"/> and <paramref name="context"/>.</summary>
        /// <param name="message">The message object to format.</param>
        /// <param name="formatData">The format data to process the message.</param>
        /// <param name="context">The context for this decoder.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.EnhancedPowerScanRequestMessage message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode writes nothing, yet the public overload still returns true.
            if (message.TryDecodeMessage())
            {
                // The header formatter is looked up by type name on every call. A null result
                // simply omits the header block.
                var pctelObjectRequestMethodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelObjectRequestMessage", Assembly.GetExecutingAssembly());
                if (pctelObjectRequestMethodInfo != null)
                {
                    pctelObjectRequestMethodInfo.Invoke(null, new object[] { message, formatData, context });
                }

                // ChannelSpecified picks exactly one of the two lists, and the other is never
                // printed. If the chosen list is null, no list block is written at all.
                if (message.ChannelOrFrequency.ChannelSpecified)
                {
                    if (message.ChannelOrFrequency.OptionalChannelList != null)
                    {
                        ChannelList.FormatIE(message.ChannelOrFrequency.OptionalChannelList, formatData);
                    }
                }
                else
                {
                    if (message.ChannelOrFrequency.OptionalFrequencyList != null)
                    {
                        FrequencyList.FormatIE(message.ChannelOrFrequency.OptionalFrequencyList, formatData);
                    }
                }

                // The flags get their own block, shown as the raw value in parentheses followed by
                // its lookup text. For example, a value of 3 prints as "(3) " followed by whatever
                // the table returns for 3.
                formatData.BeginIE("ePower Flags", string.Empty);
                formatData.AddField("Flags", string.Format(CultureInfo.InvariantCulture, "({0}) {1}", message.EpsFlags, Tables.EPowerFlagsTableTable.Lookup(message.EpsFlags)));
                formatData.EndIE();
                // The three timing fields are counts of 50 µs units, so a TimingPeriodMark of 20
                // is shown as 1000.
                formatData.AddField("Timing Period Mark (µs)", message.TimingPeriodMark * 50);
                formatData.AddField("Timing Period Mark Offset (µs)", message.TimingPeriodMarkOffset * 50);
                formatData.AddField("Measurement Window (µs)", message.MeasurementWindow * 50);
                formatData.AddField("Number of Bins", message.NumberOfBins);
                // Bandwidth and step size are counts of 2.5 kHz units. The double factor allows
                // fractional results, so 3 becomes 7.5.
                formatData.AddField("Resolution Bandwidth (kHz)", message.ResolutionBW * 2.5);
                formatData.AddField("Frequency Step Size (kHz)", message.FrequencyStepSize * 2.5);
                formatData.AddField("Number of Sweeps", message.NumberOfSweeps);
            }
        }
        
        /// <summary>Formats a <see cref="NORRIRA.Decoder.Messages.Pctel.EnhancedPowerScanRequestMessage" /> message.</summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The formatting destination.</param>
        /// <param name="context">Gives additional context for the formatting.</param>
        /// <returns>True if able to format; otherwise false.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;

            // The as cast yields null for a null message or a message of any other type. In that
            // case nothing is written and false is returned.
            var typedMessage = message as NORRIRA.Decoder.Messages.Pctel.EnhancedPowerScanRequestMessage;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
