/*
 * Writes the fields of a Rendalor message header: the direction as a number plus a label, and for
 * PC-to-scanner messages the status code with a label as well. Two static tables translate the
 * direction enum and the status byte into localized text. The private lookups fall back to the
 * unknown-name text for any key not in the tables. FormatIE is the only public entry and reads
 * only the header it is given.
 */
namespace NORRIRA.Decoder.Text.Rendalor
{
    using System.Collections.Generic;
    using System.Globalization;

    using IeDataTypes = NORRIRA.Decoder.Messages.Rendalor;
    using Messages = NORRIRA.Decoder.Messages.Rendalor;

    public static class IeRendalorHeader
    {
        /// <summary>
        /// The labels are fetched once, when the static fields initialise, and are reused for every
        /// header.
        /// </summary>
        private static Dictionary<Messages.RendalorMessageDirection, string> directionTable = new Dictionary<Messages.RendalorMessageDirection, string>() { { Messages.RendalorMessageDirection.FromPcToScanner, TextResources.Command.Localize() }, { Messages.RendalorMessageDirection.FromScannerToPc, TextResources.Response.Localize() }, { Messages.RendalorMessageDirection.Internal, TextResources.Transmission.Localize() } };
        /// <summary>
        /// Only these five status bytes have names; a byte not listed here, such as 0x15, gets the
        /// unknown-name text from LookupError.
        /// </summary>
        private static Dictionary<byte, string> errorTable = new Dictionary<byte, string>() { { (byte)0x00, TextResources.NormalEnd.Localize() }, { (byte)0x14, TextResources.InCommandFirstOctet.Localize() }, { (byte)0x28, TextResources.InCommandMessageLength.Localize() }, { (byte)0x3c, TextResources.InCommandStatusCode.Localize() }, { (byte)0x50, TextResources.InCommandOption.Localize() } };

        public static void FormatIE(this IeDataTypes.IeRendalorHeader ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData)
        {
            string message = string.Empty;
            // Invariant culture keeps the numeric part the same in every locale; the number shown
            // is the enum value cast to int.
            message = string.Format(CultureInfo.InvariantCulture, TextResources.DirectionValue.Localize(), (int)ie.Direction, LookupDirection(ie.Direction));
            formatData.AddField(TextResources.Direction.Localize(), message);
            // The error code field is written only for the FromPcToScanner direction; headers with
            // any other direction show the direction alone.
            if (ie.Direction == Messages.RendalorMessageDirection.FromPcToScanner)
            {
                formatData.AddField(TextResources.ErrorCode.Localize(), string.Format(CultureInfo.InvariantCulture, TextResources.ErrorCodeValue.Localize(), ie.StatusCode, LookupError(ie.StatusCode)));
            }
        }

        private static string LookupDirection(Messages.RendalorMessageDirection key)
        {
            if (!IeRendalorHeader.directionTable.TryGetValue(key, out string name))
            {
                name = TextResources.UnknownName.Localize();
            }

            return name;
        }

        private static string LookupError(byte key)
        {
            if (!IeRendalorHeader.errorTable.TryGetValue(key, out string name))
            {
                name = TextResources.UnknownName.Localize();
            }

            return name;
        }
    }
}
