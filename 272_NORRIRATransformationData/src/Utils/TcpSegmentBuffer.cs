/*
 * Reassembles SIP messages carried over TCP from stored segments that may arrive out of order,
 * repeated or split across several segments. AddTcpData stores each segment's bytes and capture
 * time under its sequence number. SipMessages walks the stored numbers in ascending order and,
 * from each one, joins segments whose sequence number equals the previous number plus its length,
 * until the joined text starts with a known SIP prefix and passes the completeness test. Segments
 * used by a returned message are removed, while unfinished chains stay for a later read.
 * RemoveOldSegments drops segments older than a given age.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using NORRIRA.DataModel;

namespace NORRIRA.Transformation.Data.Utils
{
    public class TcpSegmentBuffer
    {
        /// <summary>
        /// Matches a Content-Length header case-insensitively and captures its value in the
        /// "length" group.
        /// </summary>
        private static readonly Regex ContentLenthRegex;
        /// <summary>
        /// Matches a colon, one or more CRLF pairs, an optional whitespace character and a word
        /// boundary; IsSipMessageComplete uses its position as the end of the header block.
        /// </summary>
        private static readonly Regex SipDoubleNewLineRegex;
        /// <summary>
        /// One entry per sequence number; the array is stored by reference, so callers must not
        /// change it after adding.
        /// </summary>
        private readonly Dictionary<UInt32, Tuple<Byte[], UtcTime>> tcpPackets;
        /// <summary>
        /// Accepted message starts: request method names and the responses 100 and 180 to 183; any
        /// other start makes GetSipMessage reject the chain.
        /// </summary>
        private static readonly List<String> SipMessageStartPatterns;
        /// <summary>
        /// Only switches on trace output of segment contents; buffering behaves the same either
        /// way.
        /// </summary>
        private Boolean debugTcpSegmentBuffer;

        // Written for this build (the constructor stood nowhere): the segments received, by sequence number.
        public TcpSegmentBuffer()
        {
            tcpPackets = new Dictionary<UInt32, Tuple<Byte[], UtcTime>>();
        }

        public void AddTcpData(Byte[] data, UInt32 sequenceNumber, UtcTime utcTime)
        {
            // Ignoring empty payloads matters for chaining: a zero-length entry would make
            // GetSipMessage add 0 to its sequence number and fetch the same key forever.
            if (0 >= data.Length)
                return;

            if (debugTcpSegmentBuffer)
            {
                Tuple<byte[], UtcTime> existingPacket;
                // A repeated sequence number is a retransmission; the trace shows whether its
                // bytes differ from the stored ones.
                if (tcpPackets.TryGetValue(sequenceNumber, out existingPacket))
                {
                    Trace.WriteLine("STOOOOOP**********  STOOOOOP**********  STOOOOOP**********  STOOOOOP**********");
                    Trace.WriteLine("**********  STOOOOOP**********  STOOOOOP**********  STOOOOOP**********  STOOOOOP");
                    Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "Sequence nummber {0}", sequenceNumber));
                    Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "Old time                 = {0}", existingPacket.Item2));
                    Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "New time                 = {0}", utcTime));

                    if (data.SequenceEqual(existingPacket.Item1))
                    {
                        Trace.WriteLine("Same data");
                        Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "Length {0}", data.Length));
                        Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "Data HEX {0}",
                                                      DataTextUtility.GetHexadecimalString(data, " ", true)));
                        Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "Data text {0}",
                                                      Encoding.UTF8.GetString(data)));
                    }
                    else
                    {
                        Trace.WriteLine("Different data");
                        Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "Old length {0}", existingPacket.Item1.Length));
                        Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "Old data HEX {0}",
                                                      DataTextUtility.GetHexadecimalString(existingPacket.Item1, " ", true)));
                        Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "Old data text {0}",
                                                      Encoding.UTF8.GetString(existingPacket.Item1)));
                        Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "New length {0}", data.Length));
                        Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "New data HEX {0}",
                                                      DataTextUtility.GetHexadecimalString(data, " ", true)));
                        Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "New data text {0}",
                                                      Encoding.UTF8.GetString(data)));
                    }
                }
                else
                {
                    Trace.WriteLine("New segment");
                    Trace.WriteLine("**********  STOOOOOP**********  STOOOOOP**********  STOOOOOP**********  STOOOOOP");
                    Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "Sequence nummber {0}", sequenceNumber));
                    Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "Time                 = {0}", utcTime));
                    Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "Length {0}", data.Length));
                    Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "Data HEX {0}",
                                                  DataTextUtility.GetHexadecimalString(data, " ", true)));
                    Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "Data text {0}",
                                                  Encoding.UTF8.GetString(data)));
                }

                Trace.WriteLine("STOOOOOP**********  STOOOOOP**********  STOOOOOP**********  STOOOOOP**********");
            }

            // Last write wins, so a repeated segment replaces the old bytes and resets the age
            // that RemoveOldSegments measures.
            tcpPackets[sequenceNumber] = new Tuple<byte[], UtcTime>(data, utcTime);
        }

        /// <summary>
        /// Reading this property changes the buffer: the segments of every message it returns are
        /// removed, so the next read does not return them again.
        /// </summary>
        public List<Byte[]> SipMessages
        {
            get
            {
                // The keys are copied because GetSipMessage removes entries during the loop.
                // Sorting tries the lowest number of a message as a start before its later
                // segments.
                List<UInt32> sequenceNumbers = new List<UInt32>(tcpPackets.Keys);
                sequenceNumbers.Sort();

                List<Byte[]> sipMessages = new List<Byte[]>();

                foreach (UInt32 sequenceNumber in sequenceNumbers)
                {
                    // Keys already consumed by an earlier message in this loop fail the lookup in
                    // GetSipMessage and yield null.
                    Byte[] sipMessage = GetSipMessage(sequenceNumber);
                    if (sipMessage != null)
                        sipMessages.Add(sipMessage);
                }

                return sipMessages;
            }
        }

        /// <summary>
        /// A segment's age is currentTime minus its capture time. With a timeSpan of 5 s, a segment
        /// captured 6 s earlier is removed and one captured exactly 5 s earlier is kept.
        /// </summary>
        public void RemoveOldSegments(UtcTime currentTime, TimeSpan timeSpan)
        {
            // Keys are collected first because a Dictionary cannot be changed while it is being
            // enumerated.
            List<UInt32> sequenceNumbersToRemove = new List<UInt32>();

            foreach (KeyValuePair<uint, Tuple<byte[], UtcTime>> packet in tcpPackets)
            {
                if ((currentTime - packet.Value.Item2) <= timeSpan)
                    continue;

                sequenceNumbersToRemove.Add(packet.Key);
            }

            if (!debugTcpSegmentBuffer)
            {
                RemoveSequenceNumbers(sequenceNumbersToRemove);
                return;
            }

            foreach (uint seq in sequenceNumbersToRemove)
            {
                Tuple<byte[], UtcTime> tcpPacket = tcpPackets[seq];
                Trace.WriteLine("REMOVE ------ REMOVE ------ REMOVE ------ REMOVE ------ REMOVE ------");
                Trace.WriteLine("**********  STOOOOOP**********  STOOOOOP**********  STOOOOOP**********  STOOOOOP");
                Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "Sequence nummber {0}", seq));
                Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "Time                 = {0}", tcpPacket.Item2));
                Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "Length                   {0}", tcpPacket.Item1.Length));
                Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "HEX                      {0}",
                                              DataTextUtility.GetHexadecimalString(tcpPacket.Item1, " ", true)));
                Trace.WriteLine(String.Format(CultureInfo.InvariantCulture, "Text                     {0}",
                                              Encoding.UTF8.GetString(tcpPacket.Item1)));
                Trace.WriteLine("STOOOOOP**********  STOOOOOP**********  STOOOOOP**********  STOOOOOP**********");
            }

            RemoveSequenceNumbers(sequenceNumbersToRemove);
        }

        public Int32 Count
        {
            get
            {
                return tcpPackets.Count;
            }
        }

        private void RemoveSequenceNumbers(IEnumerable<UInt32> sequenceNumbers)
        {
            foreach (UInt32 sequenceNumber in sequenceNumbers)
            {
                tcpPackets.Remove(sequenceNumber);
            }
        }

        /// <summary>
        /// Example: segment 1000 holds 300 bytes and is not complete, so the next fetch is 1300. If
        /// 1300 completes the text, both entries are removed and the bytes of 1000 followed by 1300
        /// are returned.
        /// </summary>
        private Byte[] GetSipMessage(UInt32 sequenceNumber)
        {
            List<UInt32> usedSequenceNumbers = new List<UInt32>();
            List<Byte> sipMessage = new List<Byte>();
            UInt32 sequenceNumberToFetch = sequenceNumber;
            Tuple<Byte[], UtcTime> tcpData;

            while (tcpPackets.TryGetValue(sequenceNumberToFetch, out tcpData))
            {
                usedSequenceNumbers.Add(sequenceNumberToFetch);

                sipMessage.AddRange(tcpData.Item1);

                // The whole accumulated buffer is decoded at each step, so a multi-byte UTF-8
                // character split across two segments decodes correctly once they are joined.
                String possibleSipMessageAsText = Encoding.UTF8.GetString(sipMessage.ToArray());

                // A chain that starts mid-message returns null without removing anything, so its
                // segments wait until an earlier start consumes them or they age out.
                if (!CheckIfMessageStartWithValidSipStart(possibleSipMessageAsText))
                {
                    return null;
                }

                if (!IsSipMessageComplete(possibleSipMessageAsText))
                {
                    // The next segment is expected exactly at this sequence number plus its
                    // length.
                    sequenceNumberToFetch += (UInt32) tcpData.Item1.Length;
                    continue;
                }

                // Removal happens only on completion. Message boundaries follow segment
                // boundaries, so bytes after the message end in the last segment are part of the
                // returned array.
                RemoveSequenceNumbers(usedSequenceNumbers);

                return sipMessage.ToArray();
            }

            // A gap in the chain returns null and leaves every segment in place for a later
            // attempt.
            return null;
        }

        /// <summary>
        /// Ordinal, case-sensitive prefix match against each pattern; empty text is never accepted.
        /// </summary>
        private static Boolean CheckIfMessageStartWithValidSipStart(String possibleSipMessageAsText)
        {
            Boolean found = false;

            if (possibleSipMessageAsText.Length > 0)
            {
                foreach (String startPattern in SipMessageStartPatterns)
                {
                    if (!possibleSipMessageAsText.StartsWith(startPattern, StringComparison.Ordinal))
                        continue;

                    found = true;
                    break;
                }

                return found;
            }

            return false;
        }

        /// <summary>
        /// With a positive Content-Length, the body is counted from four characters past the first
        /// regex match. Example: match at index 200, text length 334, Content-Length 130 gives 334
        /// - 204 = 130, which is complete. Without a length, or with 0, any match counts as
        /// complete.
        /// </summary>
        private static Boolean IsSipMessageComplete(String messageAsText)
        {
            Int32? sdpContentLenth = GetSdpContentLenth(messageAsText);
            if (sdpContentLenth.HasValue && 0 < sdpContentLenth.Value)
            {
                Int32 headerEndIndex = SipDoubleNewLineRegex.Match(messageAsText).Index;
                // Match.Index is 0 when nothing matched, so 0 is treated as not found and the code
                // falls through to the match test below.
                if (0 < headerEndIndex)
                {
                    Int32 headerEndIndexEnd = headerEndIndex + 4;
                    return (messageAsText.Length - headerEndIndexEnd) >= sdpContentLenth.Value;
                }
            }

            return (SipDoubleNewLineRegex.Matches(messageAsText).Count > 0);
        }

        /// <summary>
        /// Returns null without a header, or the parsed value. Digits too large for Int32 give
        /// Int32.MaxValue, a length the body test cannot reach for any realistic message.
        /// </summary>
        private static Int32? GetSdpContentLenth(String messageAsText)
        {
            Match contentLenthMatch = ContentLenthRegex.Match(messageAsText);
            if (contentLenthMatch.Success)
            {
                String groupName = "length";
                String contentLenthAsText = contentLenthMatch.Groups[groupName].Value;
                Int32 contentLenth;
                if (Int32.TryParse(contentLenthAsText, NumberStyles.Integer, CultureInfo.InvariantCulture, out contentLenth))
                    return contentLenth;

                return Int32.MaxValue;
            }

            return null;
        }

        static TcpSegmentBuffer()
        {
            // UInt32.MinValue is 0, so the group accepts "0" or a number without leading zeros;
            // \s{0,} also lets whitespace, including line breaks, follow the colon.
            String regex = @"Content-Length:\s{0,}(?<length>" + UInt32.MinValue.ToString(CultureInfo.InvariantCulture) +
                           "|[1-9][0-9]*)";
            ContentLenthRegex = new Regex(regex, (RegexOptions.IgnoreCase | RegexOptions.Compiled));

            SipDoubleNewLineRegex = new Regex(@":(\r\n)+\s?\b", RegexOptions.Compiled);

            SipMessageStartPatterns = new List<String>();

            SipMessageStartPatterns.Add("NOTIFY");
            SipMessageStartPatterns.Add("INVITE");
            SipMessageStartPatterns.Add("BYE");
            SipMessageStartPatterns.Add("OPTIONS");
            SipMessageStartPatterns.Add("PRACK");
            SipMessageStartPatterns.Add("PUBLISH");
            SipMessageStartPatterns.Add("UPDATE");
            SipMessageStartPatterns.Add("CANCEL");
            SipMessageStartPatterns.Add("SUBSCRIBE");
            SipMessageStartPatterns.Add("MESSAGE");
            SipMessageStartPatterns.Add("SIP/2.0 100");
            SipMessageStartPatterns.Add("SIP/2.0 180");
            SipMessageStartPatterns.Add("SIP/2.0 181");
            SipMessageStartPatterns.Add("SIP/2.0 182");
            SipMessageStartPatterns.Add("SIP/2.0 183");
        }
    }
}
