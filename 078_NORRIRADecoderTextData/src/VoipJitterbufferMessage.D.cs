/*
 * Formats the VoIP jitter buffer report as text. The extension overload writes the session,
 * synchronization source, first RTP sequence and packet count. It then writes five lists of packet
 * sequence numbers, followed by the estimated jitter, the play-out delay figures and the average
 * buffer occupancy. FormatPacketSequenceNumbers writes each list as its own array. The
 * Message-typed FormatMessage casts and delegates to the extension overload, and
 * CreateFormatMessageHandler exposes FormatMessage as a FormatMessageHandler delegate.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    [Message(MessageIdentity.VoipJitterbufferMessageIdentity)]
    [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Voip is an abbreviation for Voice over IP")]
    public static class VoipJitterbufferMessage
    {
        //Formatting functions
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.VoipJitterbufferMessage message,
                                         FormatData formatter,
                                         TextDecoderContext context)
        {
            formatter.AddField(Strings.Session, message.SessionIdentity);

            formatter.AddField(Strings.SynchronizationSource, message.SynchronizationSource);
            formatter.AddField(Strings.FirstRtpSequence, message.FirstRtpSequence);
            formatter.AddField(Strings.PacketCount, message.PacketCount);
            // The five lists (lost packets, decoding errors, underruns, overruns and size
            // increases) are written in this fixed order. Each becomes a separate array, even when
            // it is empty.
            FormatPacketSequenceNumbers(Strings.LostPackets, message.LostPackets, formatter);
            FormatPacketSequenceNumbers(Strings.DecodingErrors, message.DecodingErrors, formatter);
            FormatPacketSequenceNumbers(Strings.UnderRuns, message.UnderRuns, formatter);
            FormatPacketSequenceNumbers(Strings.Overruns, message.Overruns, formatter);
            FormatPacketSequenceNumbers(Strings.SizeIncreases, message.SizeIncreases, formatter);
            formatter.AddField(Strings.EstimatedJitter, message.EstimatedJitter);
            formatter.AddField(Strings.MinPlayOutDelay, message.MinPlayOutDelay);
            formatter.AddField(Strings.MaxPlayOutDelay, message.MaxPlayOutDelay);
            formatter.AddField(Strings.AveragePlayOutDelay, message.AveragePlayOutDelay);
            formatter.AddField(Strings.AveragePacketsInJitterBuffer, message.AveragePacketsInJitterBuffer);
        }

        public static bool FormatMessage(Message message,
                                         FormatData formatter,
                                         TextDecoderContext context)
        {
            bool handled = false;

            // Any other message type gives null here, so nothing is written and false is returned.
            Messages.Data.VoipJitterbufferMessage r = message as Messages.Data.VoipJitterbufferMessage;
            if (r != null)
            {
                FormatMessage(r, formatter, context);
                handled = true;
            }

            return handled;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }

        /// <summary>
        /// Writes one array titled headerName, with an empty second argument. Each sequence number
        /// becomes an item named Sequence holding a single Number field. For example, LostPackets
        /// {5, 9} yields two Sequence items, Number 5 then Number 9, and an empty list yields an
        /// array with no items. A null list throws NullReferenceException in the foreach after
        /// BeginArray has already run.
        /// </summary>
        private static void FormatPacketSequenceNumbers(string headerName, IEnumerable<uint> sequenceNumbers, FormatData formatter)
        {
            formatter.BeginArray(headerName, string.Empty);
            foreach (uint sequenceNumber in sequenceNumbers)
            {
                // Each BeginArrayItem is closed by EndArrayItem before the next item starts, and
                // EndArray runs only after the loop. This keeps the items nested inside the array.
                formatter.BeginArrayItem(Strings.Sequence);
                formatter.AddField(Strings.Number, sequenceNumber);
                formatter.EndArrayItem();
            }
            formatter.EndArray();
        }
    }
}
