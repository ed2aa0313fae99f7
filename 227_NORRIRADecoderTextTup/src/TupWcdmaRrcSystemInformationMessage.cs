/*
 * Formats a decoded WCDMA RRC system information message as two fields from its SIB preamble: the
 * downlink UARFCN and the primary scrambling code. Both fields are written once decoding succeeds,
 * with UInt16.MaxValue treated as no value and shown as "----". The bool overload filters by
 * runtime type, and CreateFormatMessageHandler returns the method group as a FormatMessageHandler.
 */
namespace NORRIRA.Decoder.Text.Tup
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using Framework.Text;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.TupWcdmaRrcSystemInformationMessage)]
    public static class TupWcdmaRrcSystemInformationMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801",
            Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(
            this NORRIRA.Decoder.Messages.Tup.TupWcdmaRrcSystemInformationMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var name = "DL Uarfcn";
                var value = "----";
                // A value of 65535 prints as "----"; any other value, such as 10700, prints as the
                // decimal "10700" using InvariantCulture.
                if (message.TupSibPreamble.UarfcnDl != UInt16.MaxValue)
                {
                    UInt16 val = message.TupSibPreamble.UarfcnDl;
                    value = val.ToString(CultureInfo.InvariantCulture);
                }

                formatter.AddField(name, value);

                // The name and value variables are reused, so value must be reset to "----" before
                // the check, or the UARFCN text would carry over into the Psc field.
                name = "Psc";
                value = "----";
                if (message.TupSibPreamble.PrimaryScramblingCode != UInt16.MaxValue)
                {
                    UInt16 primaryScramblingCode = message.TupSibPreamble.PrimaryScramblingCode;
                    value = primaryScramblingCode.ToString(CultureInfo.InvariantCulture);
                }

                formatter.AddField(name, value);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            var decodedMessage = message as NORRIRA.Decoder.Messages.Tup.TupWcdmaRrcSystemInformationMessage;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatter, context);
                return true;
            }

            // A null message or any other type returns false and writes nothing.
            return false;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
