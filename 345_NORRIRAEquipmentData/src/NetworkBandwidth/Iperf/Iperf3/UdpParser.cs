/*
 * Turns text lines of iperf UDP output into transfer figures, one line per Parse call, and keeps
 * the results in fields read through the IUdpParser properties. Parse has two modes switched by
 * ServerReportTagFound. While it is false, interval lines add to the running sent or received byte
 * count; while it is true, a summary line sets the total bytes, jitter and packet loss. The
 * direction given to the constructor decides whether the upload or the download fields are
 * written. Convertion, with GetValue and RemoveTail, pulls the number before a rate unit out of a
 * split line and scales it to whole units.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Services;
using System.Globalization;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf3
{
    [CLSCompliant(false)]
    public class UdpParser : IUdpParser
    {
        /// <summary>
        /// Running sums that each interval line adds to; only the one matching direction grows.
        /// </summary>
        ulong bytesSent = 0;
        ulong bytesReceived = 0;
        /// <summary>
        /// Totals are assigned, not summed, either from a summary line or from the first interval
        /// line read after the total flag was raised.
        /// </summary>
        ulong totalBytesReceived = 0;
        ulong totalBytesSent = 0;
        double totalPacketLossUpload = 0;
        double totalPacketLossDownload = 0;
        double totalJitterUpload = 0;
        double totalJitterDownload = 0;
        /// <summary>
        /// Lets the summary branch set the totals at most once per line; it is cleared only when a
        /// line is scanned to the end without an early return.
        /// </summary>
        bool totalSentReceivedBytesSet = false;
        /// <summary>
        /// Raised once a summary header is seen and never cleared, so IsLastPacket stays true for
        /// the rest of this parser's life.
        /// </summary>
        bool lastPacket = false;
        NetworkBandwidthDirection direction;

        public UdpParser(NetworkBandwidthDirection direction) 
        {
            this.direction = direction;
        }

        /// <summary>
        /// Returns true only when the interval branch has just added or set a byte count; skipped,
        /// header, summary and failed lines return false. The counter tracks word positions so the
        /// inner loops can start just after a matching word.
        /// </summary>
        public bool Parse(string input)
        {
            // Splitting on single spaces keeps empty entries for runs of spaces, which is why the
            // loops below skip empty words.
            string[] words = input.Split(' ');
            int counter = 0;
            string jitterFix = string.Empty;

            try
            {
                // The header checks on the first and last word apply only to lines of five or more
                // words.
                if (words.Length >= 5)
                {
                    if (words[0].Contains("hej"))
                    {
                        return false;
                    }
                    if (words[words.Length - 1].Contains("Test Complete"))
                    {
                        return false;
                    }
                    // Entering summary mode also raises the total flag, so once summary mode ends
                    // the interval branch stores a total instead of adding.
                    if (!ServerReportTagFound && words[words.Length - 1].Contains("Summary Results:"))
                    {
                        lastPacket = true;
                        TotalBytesSentSummaryTagFound = true;
                        ServerReportTagFound = true;
                    }
                }

                foreach (string word in words)
                {
                    // A word containing either connection phrase ends the line with false before
                    // anything is counted.
                    if (word.Contains("Connecting to host"))
                    {
                        return false;
                    }
                    if (word.Contains("connected to"))
                    {
                        return false;
                    }

                    if (!ServerReportTagFound)
                    {
                        //read report during the transfer
                        if (word.Contains("Test Initiated"))
                        {
                            counter++;

                            // After a word containing Test Initiated, the loop looks for the first
                            // non-empty word that follows. Convertion then reads the value from
                            // the whole line, not from that word.
                            if (!words[words.Length - 1].Contains("Summary Results:"))
                            {
                                for (int i = counter; i < words.Length; i++)
                                {
                                    if (!string.IsNullOrEmpty(words[i]))
                                    {
                                        if (!TotalBytesSentSummaryTagFound)
                                        {
                                            if (direction == NetworkBandwidthDirection.Upload)
                                            {
                                                bytesSent += Convertion(words);
                                            }
                                            else
                                            {
                                                bytesReceived += Convertion(words);
                                            }
                                        }
                                        else //Total Summary
                                        {
                                            if (direction == NetworkBandwidthDirection.Upload)
                                            {
                                                totalBytesSent = Convertion(words);
                                            }
                                            else
                                            {
                                                totalBytesReceived = Convertion(words);
                                            }
                                            // The total is taken once, and clearing the flag sends
                                            // later interval lines back to the running sum.
                                            TotalBytesSentSummaryTagFound = false;
                                        }
                                        return true;
                                    }
                                }
                            }
                        }
                        counter++;
                    }
                    else
                    {
                        // In summary mode, the line holding Test Initiated is read for totals,
                        // jitter and loss. The mode returns to interval at once, even if the
                        // parsing below fails.
                        if (word.Contains("Test Initiated"))
                        {
                            ServerReportTagFound = false;
                            counter++;

                            for (int i = counter; i < words.Length; i++)
                            {
                                // The first non-empty word after the match triggers the total, and
                                // the guard stops later words from overwriting it.
                                if (!string.IsNullOrEmpty(words[i]) && !totalSentReceivedBytesSet)
                                {
                                    if (direction == NetworkBandwidthDirection.Upload)
                                    {
                                        totalBytesSent = Convertion(words);
                                    }
                                    else
                                    {
                                        totalBytesReceived = Convertion(words);
                                    }
                                    totalSentReceivedBytesSet = true;
                                }

                                // After a word containing Jitter, i is advanced before each read,
                                // so the next non-empty word is taken as the jitter value. If none
                                // follows, i passes the end and the IndexOutOfRangeException is
                                // caught below.
                                if (words[i].Contains("Jitter"))
                                {
                                    for (int j = i; j < words.Length; j++)
                                    {
                                        i++;
                                        if (!string.IsNullOrEmpty(words[i]))
                                        {
                                            if (direction == NetworkBandwidthDirection.Upload)
                                            {
                                                // AllowDecimalPoint accepts digits with one point
                                                // and no sign, so 0.125 parses but -0.1 throws a
                                                // FormatException.
                                                totalJitterUpload = double.Parse(words[i], NumberStyles.AllowDecimalPoint, NumberFormatInfo.InvariantInfo);
                                            }
                                            else
                                            {
                                                totalJitterDownload = double.Parse(words[i], NumberStyles.AllowDecimalPoint, NumberFormatInfo.InvariantInfo);
                                            }
                                            // Packet loss comes from the last word with its first
                                            // character and last two removed: (2.5%) becomes 2.5.
                                            // A result still holding a slash counts as zero loss,
                                            // and a last word shorter than four characters ends in
                                            // a caught exception.
                                            jitterFix = words[words.Length - 1]; //Fix Packetloss (percentage)
                                            jitterFix = jitterFix.Remove(0, 1);
                                            jitterFix = jitterFix.Remove(jitterFix.Length - 2, 2);
                                            if (jitterFix.Contains("/"))
                                            {
                                                jitterFix = "0";
                                            }

                                            if (direction == NetworkBandwidthDirection.Upload)
                                            {
                                                totalPacketLossUpload = Convert.ToDouble(jitterFix, CultureInfo.InvariantCulture);
                                            }
                                            else
                                            {
                                                totalPacketLossDownload = Convert.ToDouble(jitterFix, CultureInfo.InvariantCulture);
                                            }
                                            // Returning here skips the reset below, so
                                            // totalSentReceivedBytesSet stays true and later
                                            // summary lines do not set the totals until some line
                                            // is scanned to the end.
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                        counter++;
                    }
                }
                // Reached only when no return fired, which lets the next summary line set the
                // totals again.
                totalSentReceivedBytesSet = false;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // Parse errors of these three types are traced and the line yields false; any
                // other exception type reaches the caller.
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "UdpHandler.cs - GetBytesFromLine():, ERROR parse input:\n {0}", ex.ToString());
            }
            catch (FormatException ex)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "UdpHandler.cs - GetBytesFromLine():, ERROR parse input:\n {0}", ex.ToString());
            }
            catch (IndexOutOfRangeException ex)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "UdpHandler.cs - GetBytesFromLine():, ERROR parse input:\n {0}", ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Finds the number and unit with GetValue, scales by powers of 1024, cuts anything from a
        /// slash onward and returns the whole number. For 12.5 Mbits/sec: 12.5 × 1024 × 1024 =
        /// 13107200.
        /// </summary>
        ulong Convertion(string[] input)
        {
            string format;
            string result = GetValue(input, out format);

            // With no unit word found, format is empty, no scaling is done and the last word of
            // the line is parsed as it stands.
            if (format.Equals("Gbits/sec"))
            {
                double result_parse = Convert.ToDouble(result, CultureInfo.InvariantCulture)* 1024 * 1024 * 1024;
                result = result_parse.ToString(CultureInfo.InvariantCulture);
            }
            else if (format.Equals("Mbits/sec"))
            {
                double result_parse = Convert.ToDouble(result, CultureInfo.InvariantCulture) * 1024 * 1024;
                result = result_parse.ToString(CultureInfo.InvariantCulture);
            }
            else if (format.Equals("Kbits/sec"))
            {
                double result_parse = Convert.ToDouble(result, CultureInfo.InvariantCulture) * 1024;
                result = result_parse.ToString(CultureInfo.InvariantCulture);
            }
            else if (format.Equals("Byte/sec"))
            {
                double result_parse = Convert.ToDouble(result, CultureInfo.InvariantCulture);
                result = result_parse.ToString(CultureInfo.InvariantCulture);
            }

            result = RemoveTail(result);

            ulong bytes = 0;
            // AllowDecimalPoint accepts a fraction only if it is all zeros, so 0.3 Kbits/sec,
            // which scales to 307.2, fails here and yields 0.
            bool parseResult = ulong.TryParse(result, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out bytes);
            if (parseResult)
            {
                return Convert.ToUInt64(result, CultureInfo.InvariantCulture);
            }
            else
            {
                return 0;
            }
        }

        private static string GetValue(string[] input, out string format)
        {
            string result = string.Empty;
            format = string.Empty;

            string[] wordLine = input;

            for (int i = 0; i < wordLine.Length; i++)
            {
                string word = wordLine[i];

                 //check if format is one of this
                if (word.Equals("Gbits/sec") || word.Equals("Mbits/sec") || word.Equals("Kbits/sec") || word.Equals("Byte/sec"))
                {
                    format = word;
                    break;
                }
                else //Value
                {
                    result = word;
                }
            }

            return result;
        }

        /// <summary>
        /// Keeps the text before the first slash, so 100/200 becomes 100; text without a slash is
        /// returned unchanged.
        /// </summary>
        private static string RemoveTail(string instring)
        {
            if (instring.Contains("/"))
            {
                return instring.Substring(0, instring.IndexOf("/", StringComparison.InvariantCulture));
            }
            return instring;
        }

        #region New TAGS
        bool serverReportTagFound = false;

        /// <summary>
        /// True while Parse is in summary mode; a summary header sets it and the summary line that
        /// follows clears it.
        /// </summary>
        bool ServerReportTagFound
        {
            get
            {
                return serverReportTagFound;
            }
            set
            {
                serverReportTagFound = value;
            }
        }
        #endregion

        #region New parameters
        ulong totalBytesReceivedByServer = 0;

        ulong TotalBytesReceivedByServer
        {
            get
            {
                return totalBytesReceivedByServer;
            }
            set
            {
                totalBytesReceivedByServer = value;
            }
        }
        #endregion

        bool totalBytesSentSummaryTagFound = false;

        /// <summary>
        /// When set, the next interval value is stored as a total instead of being added to the
        /// running sum.
        /// </summary>
        bool TotalBytesSentSummaryTagFound
        {
            get
            {
                return totalBytesSentSummaryTagFound;
            }
            set
            {
                totalBytesSentSummaryTagFound = value;
            }
        }

        bool totalBytesReceivedSummaryTagFound = false;

        bool TotalBytesReceivedSummaryTagFound
        {
            get
            {
                return totalBytesReceivedSummaryTagFound;
            }
            set
            {
                totalBytesReceivedSummaryTagFound = value;
            }
        }

        #region IUdpParser Members

        [CLSCompliant(false)]
        public ulong BytesReceived
        {
            get { 
                return bytesReceived; }
        }

        [CLSCompliant(false)]
        public ulong BytesSent
        {
            get { 
                return bytesSent; }
        }

        /// <summary>
        /// Returns 0 for every input; per-interval jitter is not computed by this parser.
        /// </summary>
        public double CurrentJitter
        {
            get { 
                return 0; }
        }

        public double TotalJitterUpload
        {
            get { 
               return totalJitterUpload; }
        }

        public double TotalJitterDownload
        {
            get { 
                return 
                    totalJitterDownload; }
        }

        /// <summary>
        /// Returns 0 for every input; per-interval packet loss is not computed by this parser.
        /// </summary>
        public double CurrentPacketLoss
        {
            get { 
                return 0; }
        }

        public double TotalPacketLossDownload
        {
            get { 
                return totalPacketLossDownload; }
        }

        public double TotalPacketLossUpload
        {
            get { 
                return totalPacketLossUpload; }
        }

        [CLSCompliant(false)]
        public ulong TotalBytesReceived
        {
            get
            {
                return
                    totalBytesReceived;
            }
        }

        [CLSCompliant(false)]
        public ulong TotalBytesSent
        {
            get { 
                return totalBytesSent; }
        }

        /// <summary>
        /// Reports true regardless of what has been parsed.
        /// </summary>
        public bool ServerReportReceived
        {
            get { 
                return true; }
        }

        /// <summary>
        /// True from the first summary header onward.
        /// </summary>
        public bool IsLastPacket
        {
            get
            {
                return lastPacket;
            }
        }

        #endregion
    }
}
