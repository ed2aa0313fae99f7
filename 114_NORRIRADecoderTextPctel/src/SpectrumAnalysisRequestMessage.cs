namespace NORRIRA.Decoder.Text.Pctel
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Reflection;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Pctel.Tables;
    using NORRIRA.IdentityRepository;

    /// <summary>Provides a formatter for the Spectrum Analysis Request message.</summary>
    [Message(MessageIdentity.SpectrumAnalysisRequestMessage),
        DisplayName("Spectrum Analysis Scan Request"),
        Obfuscation(Feature = "renaming", Exclude = true)]
    public static class SpectrumAnalysisRequestMessage
    {
        /// <summary>Processes the <paramref name="message"/> with the specified <paramref name="formatData"/> and <paramref name="context"/>.</summary>
        /// <param name="message">The message object to format.</param>
        /// <param name="formatData">The format data to process the message.</param>
        /// <param name="context">The context for this decoder.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.SpectrumAnalysisRequestMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The common request fields come first, through the formatter found by its type
                // name string. If the lookup returns null, that block is skipped silently.
                var pctelObjectRequestMethodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Pctel.PctelObjectRequestMessage", Assembly.GetExecutingAssembly());
                if (pctelObjectRequestMethodInfo != null)
                {
                    pctelObjectRequestMethodInfo.Invoke(null, new object[] { message, formatData, context });
                }

                // The bin count, start frequency, resolution bandwidth and sweep count are shown
                // as received, with no unit scaling.
                formatData.AddField(
                    "Number of Bins",
                    message.NumberOfBins);
                // The raw band code is cast to PctelBandCodes before the lookup. A C# cast of an
                // undefined number still succeeds, so the table receives that value unchanged.
                formatData.AddField(
                        "Band Code",
                        string.Format(CultureInfo.InvariantCulture, "{0}", PctelBandCodesTable.Lookup((NORRIRA.Decoder.Messages.Pctel.PctelBandCodes)message.BandCode)));
                formatData.AddField(
                        "Start Frequency",
                        message.StartFrequency);
                formatData.AddField(
                        "Resolution Bandwidth",
                        message.ResolutionBandwidth);
                formatData.AddField(
                        "Number of Sweeps",
                        message.NumberOfSweeps);
            }
        }
        
        /// <summary>Formats a <see cref="NORRIRA.Decoder.Messages.Pctel.SpectrumAnalysisRequestMessage" /> message.</summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The formatting destination.</param>
        /// <param name="context">Gives additional context for the formatting.</param>
        /// <returns>True if able to format; otherwise false.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;

            var typedMessage = message as NORRIRA.Decoder.Messages.Pctel.SpectrumAnalysisRequestMessage;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
