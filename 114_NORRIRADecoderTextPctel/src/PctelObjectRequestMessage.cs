namespace NORRIRA.Decoder.Text.Pctel
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.IdentityRepository;

    /// <summary>Provides a formatter for the PCTEL Object Request message.</summary>
    [Message(MessageIdentity.PctelObjectRequestMessage),
        Obfuscation(Feature = "renaming", Exclude = true)]
    public static class PctelObjectRequestMessage
    {
        /// <summary>Processes the <paramref name="message"/> with the specified <paramref name="formatData"/> and <paramref name="context"/>.</summary>
        /// <param name="message">The message object to format.</param>
        /// <param name="formatData">The format data to process the message.</param>
        /// <param name="context">The context for this decoder.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.PctelObjectRequestMessage message, FormatData formatData, TextDecoderContext context)
        {
            // The fields shared by every scan request are written as one element. Nothing is
            // written when decoding fails.
            if (message.TryDecodeMessage())
            {
                formatData.BeginIE("Common Request Properties");

                formatData.AddField("Device ID", message.DeviceId);
                formatData.AddField("Scan ID", message.ScanId);
                // The StringValue helpers turn the enum values into display text instead of raw
                // numbers.
                formatData.AddField("Run Scan Mode", ExtendsRunScanMode.StringValue(message.RunScanMode));
                formatData.AddField("Scan Type", ExtendsScanType.StringValue(message.ScanType));
                formatData.AddField("Scan Sampling Modes", ExtendsScanSamplingMode.StringValue(message.ScanSamplingModes));
                formatData.AddField("Scan Sampling Trigger Type", ExtendsScanSamplingTriggerType.StringValue(message.ScanSamplingTriggerType));
                formatData.AddField("Scan Sampling Trigger Value", message.ScanSamplingTriggerValue);
                formatData.EndIE();
            }
        }

        /// <summary>Returns a format handler for the message.</summary>
        /// <returns>A format message handler.</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // The method group binds to the FormatMessage overload whose signature matches
            // FormatMessageHandler.
            return FormatMessage;
        }

        /// <summary>Formats a <see cref="NORRIRA.Decoder.Messages.Pctel.PctelObjectRequestMessage" /> message.</summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The formatting destination.</param>
        /// <param name="context">Gives additional context for the formatting.</param>
        /// <returns>True if able to format; otherwise false.</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;

            // Any other message type returns false and leaves formatData untouched.
            var typedMessage = message as NORRIRA.Decoder.Messages.Pctel.PctelObjectRequestMessage;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
