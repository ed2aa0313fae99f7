/*
 * Writes the common header shared by PCTEL scan responses into one Common Response Properties
 * element. It covers device and scan identity, scan type, loop count, band, protocol and a nested
 * timestamp group. The response formatters in this document look up this class's FormatMessage by
 * name and invoke it before adding their own fields. CreateFormatMessageHandler exposes the same
 * entry point as a delegate.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.IdentityRepository;

using PctelObjectResponseMessageDecodedMessage = NORRIRA.Decoder.Messages.Pctel.PctelObjectResponseMessage;

namespace NORRIRA.Decoder.Text.Pctel
{
    using NORRIRA.DataModel;

    [Message(MessageIdentity.PctelObjectResponse)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class PctelObjectResponseMessage
    {
        ////Message Function Signature
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static
        void FormatMessage(PctelObjectResponseMessageDecodedMessage message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // When decoding fails nothing is written, not even the outer element.
            if (message.TryDecodeMessage())
            {
                formatData.BeginIE("Common Response Properties");

                formatData.AddField("Device ID", message.DeviceId);
                formatData.AddField("Scan ID", message.ScanId);
                formatData.AddField(
                    "Scan Type",
                    ExtendsScanType.StringValue(message.ScanType));
                formatData.AddField("Loop Count", message.LoopCount);
                // Band and protocol are shown only as table text, without the raw code in
                // parentheses that status fields elsewhere include.
                formatData.AddField(
                    "Band Used",
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "{0}",
                        PctelBandCodesTable.Lookup(message.BandCode)));
                formatData.AddField(
                    "Protocol Scanned",
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "{0}",
                        PctelProtocolCodesTable.Lookup(message.ProtocolCode)));

                // Timestamp is nested inside the common element, so it is closed first and the
                // outer element last.
                formatData.BeginIE("Timestamp");
                formatData.AddField("GPS Seconds", message.GpsSeconds);
                formatData.AddField("High Resolution Timestamp", message.Timestamp);
                formatData.AddField("Extended High Resolution Timestamp", message.ExtendedTimestamp);
                formatData.EndIE();

                formatData.EndIE();
            }
        }

        /// <summary>
        /// Returns true only for a PctelObjectResponseMessage instance, even when decoding fails;
        /// other message types get false and no output.
        /// </summary>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatResult = false;

            if (message is PctelObjectResponseMessageDecodedMessage)
            {
                FormatMessage((PctelObjectResponseMessageDecodedMessage)message, formatData, context);
                formatResult = true;
            }

            return formatResult;
        }

        /// <summary>
        /// Wraps FormatMessage in a FormatMessageHandler; the compiler picks the overload whose
        /// parameters match the delegate.
        /// </summary>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
