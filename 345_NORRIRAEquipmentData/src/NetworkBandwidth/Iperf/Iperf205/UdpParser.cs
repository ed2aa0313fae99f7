/*
 * Parses one line of space-separated UDP bandwidth output per Parse call, keeping running byte
 * counts and the latest jitter and packet-loss figures for the read-only properties. State carries
 * across calls. A summary header line sets one of two summary flags, and the next matching data
 * line then stores a one-off total instead of adding to the running sums, which clears that flag.
 * A word with the server summary tag switches the parser into a mode where the next identification
 * line supplies upload jitter and loss. Parse returns true only after storing a running sent
 * figure or a running received figure with its jitter and loss.
 */
using System;
using NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Utility;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf205
{
    [CLSCompliant(false)]
    public class UdpParser : IUdpParser
    {
        #region Fields

        /// <summary>
        /// Running sums: each matching line adds to them, and nothing in this class resets them.
        /// </summary>
        private ulong bytesSent;
        private ulong bytesReceived;
        /// <summary>
        /// Overwritten by each line that yields jitter and loss, so they hold the latest values
        /// only.
        /// </summary>
        private double currentJitter;
        private double currentPacketLoss;
        /// <summary>
        /// Set from summary lines only; a later summary replaces the value rather than adding to
        /// it.
        /// </summary>
        private ulong totalBytesReceived;
        private ulong totalBytesSent;
        private double totalPacketLossUpload;
        private double totalPacketLossDownload;
        private double totalJitterUpload;
        private double totalJitterDownload;
        /// <summary>
        /// Set when a summary header ends with the server summary tag; nothing in this class clears
        /// it.
        /// </summary>
        private bool lastPacket;

        #endregion

        #region Public methods

        /// <summary>
        /// Returns false for headers, filtered lines, summary values and caught parse failures.
        /// Values stored before a failure stay in place.
        /// </summary>
        public bool Parse(string input)
        {
            // Splits on the single space character and keeps empty entries, so "a  b" gives "a",
            // "", "b"; the scans below skip empties with IsNullOrEmpty.
            string[] words = input.Split(new char[] { Constants.SpaceCharacter });
            string sizeUnit = string.Empty;
            bool bytesUnitCollected = false;
            int counter = 0;

            try
            {
                // The header and filter checks need at least five words; shorter lines go straight
                // to the word scan.
                if (words.Length >= 5)
                {
                    if (words[0].Contains(Constants.ModuleKeyword))
                    {
                        return false;
                    }

                    if (words[words.Length - 1].Contains(Constants.ModuleKeyword))
                    {
                        return false;
                    }

                    // A third or fifth word holding the transfer column title, with no span marker
                    // in the word after it, marks a summary header. The header only sets flags and
                    // then continues into the scan below.
                    if ((words[2].Contains(Constants.TransferBandwidthColumnTitle) && (words[3].Contains(Constants.TransferBandwidthColumnTitleSpan) == false)) || (words[4].Contains(Constants.TransferBandwidthColumnTitle) && (words[5].Contains(Constants.TransferBandwidthColumnTitleSpan) == false)))
                    {
                        if (ServerReportTagFound == false)
                        {
                            // If the header ends with the server summary tag, the next received
                            // figures become totals and the last-packet flag is set; otherwise the
                            // next sent figure becomes a total.
                            if (words[words.Length - 1].Contains(Constants.ServerSummaryReportTag))
                            {
                                TotalBytesReceivedSummaryTagFound = true;
                                lastPacket = true;
                            }
                            else
                            {
                                TotalBytesSentSummaryTagFound = true;
                            }
                        }
                    }
                }

                foreach (string item in words)
                {
                    // A word with the server summary tag ends the line with false and sets
                    // server-report mode. A line whose identification word comes earlier returns
                    // before the loop reaches this word.
                    if (item.Contains(Constants.ServerSummaryReportTag))
                    {
                        ServerReportTagFound = true;
                        return false;
                    }

                    if (item.Contains(Constants.ModuleKeyword))
                    {
                        return false;
                    }

                    if (item.Contains(Constants.PortKeyword))
                    {
                        return false;
                    }

                    if (ServerReportTagFound == false)
                    {
                        // The counter equals the current item's index here, so the extra increment
                        // starts the scan at the next word: for an item at index 2, the scan
                        // starts at index 3.
                        if (item.Contains(Constants.IperfIdentificationColumnContent))
                        {
                            counter++;

                            // A line that does not end with the server summary tag carries a sent
                            // figure; a line ending with the tag carries a received figure, jitter
                            // and loss.
                            if (words[words.Length - 1].Contains(Constants.ServerSummaryReportTag) == false)
                            {
                                for (int i = counter; i < words.Length; i++)
                                {
                                    // Only the first non-empty word after the marker is read, and
                                    // the method returns as soon as it is stored.
                                    if (!(string.IsNullOrEmpty(words[i])))
                                    {
                                        if (TotalBytesSentSummaryTagFound == false)
                                        {
                                            // Drops everything from the first hyphen on, so
                                            // "12-34" becomes "12"; a word with no hyphen is used
                                            // as it is.
                                            if (words[i].Contains(Constants.HyphenCharacter))
                                            {
                                                words[i] = words[i].Remove(words[i].IndexOf(Constants.HyphenCharacter, StringComparison.CurrentCulture), words[i].Length - words[i].IndexOf(Constants.HyphenCharacter, StringComparison.CurrentCulture));
                                            }

                                            // Adds the value scaled by 1024, so "12" adds 12288.
                                            // Convert.ToUInt64 rejects a decimal point with a
                                            // FormatException, which is caught below.
                                            bytesSent += Convert.ToUInt64(words[i], System.Globalization.CultureInfo.CurrentCulture) * 1024;
                                        }
                                        else
                                        {
                                            if (words[i].Contains(Constants.HyphenCharacter))
                                            {
                                                words[i] = words[i].Remove(words[i].IndexOf(Constants.HyphenCharacter, StringComparison.CurrentCulture), words[i].Length - words[i].IndexOf(Constants.HyphenCharacter, StringComparison.CurrentCulture));
                                            }

                                            // With the sent summary flag set, the value replaces
                                            // totalBytesSent and the flag is cleared, so later
                                            // lines add to the running sum again.
                                            totalBytesSent = Convert.ToUInt64(words[i], System.Globalization.CultureInfo.CurrentCulture) * 1024;
                                            TotalBytesSentSummaryTagFound = false;
                                        }

                                        return true;
                                    }
                                }
                            }
                            else
                            {
                                for (int i = counter; i < words.Length; i++)
                                {
                                    if (!(string.IsNullOrEmpty(words[i])))
                                    {
                                        // Only the first non-empty word is read as a byte figure;
                                        // later words in this scan are checked for the jitter
                                        // marker only.
                                        if (bytesUnitCollected == false)
                                        {
                                            // Received bytes add up like sent bytes. Under the
                                            // received summary flag, the value overwrites
                                            // totalBytesReceived instead.
                                            if (TotalBytesReceivedSummaryTagFound == false)
                                            {
                                                if (words[i].Contains(Constants.HyphenCharacter))
                                                {
                                                    words[i] = words[i].Remove(words[i].IndexOf(Constants.HyphenCharacter, StringComparison.CurrentCulture), words[i].Length - words[i].IndexOf(Constants.HyphenCharacter, StringComparison.CurrentCulture));
                                                }

                                                bytesReceived += Convert.ToUInt64(words[i], System.Globalization.CultureInfo.CurrentCulture) * 1024;
                                            }
                                            else
                                            {
                                                if (words[i].Contains(Constants.HyphenCharacter))
                                                {
                                                    words[i] = words[i].Remove(words[i].IndexOf(Constants.HyphenCharacter, StringComparison.CurrentCulture), words[i].Length - words[i].IndexOf(Constants.HyphenCharacter, StringComparison.CurrentCulture));
                                                }

                                                totalBytesReceived = Convert.ToUInt64(words[i], System.Globalization.CultureInfo.CurrentCulture) * 1024;
                                            }

                                            bytesUnitCollected = true;
                                        }

                                        // A word with the millisecond unit or the identification
                                        // marker means the next non-empty word is read as jitter.
                                        if (words[i].Contains(Constants.MillisecondUnit) || words[i].Contains(Constants.IperfIdentificationColumnContent))
                                        {
                                            for (int innerIndex = i; innerIndex < words.Length; innerIndex++)
                                            {
                                                // The index moves forward before each check, so the
                                                // matched word itself is skipped; running past the
                                                // end throws IndexOutOfRangeException, which is
                                                // caught below.
                                                i = i + 1;
                                                if (!(string.IsNullOrEmpty(words[i])))
                                                {
                                                    if (TotalBytesReceivedSummaryTagFound == false)
                                                    {
                                                        // AllowDecimalPoint with invariant info accepts
                                                        // "0.25"; a sign or a group separator throws
                                                        // FormatException.
                                                        currentJitter = double.Parse(words[i], NumberStyles.AllowDecimalPoint, System.Globalization.NumberFormatInfo.InvariantInfo);
                                                    }
                                                    else
                                                    {
                                                        totalJitterDownload = double.Parse(words[i], NumberStyles.AllowDecimalPoint, System.Globalization.NumberFormatInfo.InvariantInfo);
                                                    }

                                                    // Loss comes from the last word with its first
                                                    // character and last two characters removed:
                                                    // "(1.2%)" becomes "1.2%)" and then "1.2". A word
                                                    // shorter than three characters makes Remove throw
                                                    // ArgumentOutOfRangeException.
                                                    sizeUnit = words[words.Length - 1];
                                                    sizeUnit = sizeUnit.Remove(0, 1);
                                                    sizeUnit = sizeUnit.Remove(sizeUnit.Length - 2, 2);

                                                    if (sizeUnit.Contains(Constants.PercentageSymbol))
                                                    {
                                                        sizeUnit = Constants.PercentageSymbol;
                                                    }

                                                    if (TotalBytesReceivedSummaryTagFound == false)
                                                    {
                                                        // A running loss value completes a parsed data line,
                                                        // so the method returns true.
                                                        currentPacketLoss = Convert.ToDouble(sizeUnit, System.Globalization.CultureInfo.InvariantCulture);
                                                        return true;
                                                    }
                                                    else
                                                    {
                                                        // A total download loss clears the received summary
                                                        // flag and returns false, so this summary line is
                                                        // not reported as parsed data.
                                                        totalPacketLossDownload = Convert.ToDouble(sizeUnit, System.Globalization.CultureInfo.InvariantCulture);
                                                        TotalBytesReceivedSummaryTagFound = false;
                                                        return false;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Keeps the counter equal to the index of the next item.
                        counter++;
                    }
                    else
                    {
                        // In server-report mode, the identification marker clears the mode; the
                        // rest of the line supplies upload jitter and loss, and no byte figure is
                        // stored.
                        if (item.Contains(Constants.IperfIdentificationColumnContent))
                        {
                            ServerReportTagFound = false;
                            counter++;

                            for (int i = counter; i < words.Length; i++)
                            {
                                if (!(string.IsNullOrEmpty(words[i])))
                                {
                                    if (bytesUnitCollected == false)
                                    {
                                        bytesUnitCollected = true;
                                    }
                                }

                                // Here only the millisecond unit starts the jitter read, unlike
                                // the download branch, which also accepts the identification
                                // marker.
                                if (words[i].Contains(Constants.MillisecondUnit))
                                {
                                    for (int innerIndex = i; innerIndex < words.Length; innerIndex++)
                                    {
                                        i = i + 1;
                                        if (!(string.IsNullOrEmpty(words[i])))
                                        {
                                            totalJitterUpload = double.Parse(words[i], NumberStyles.AllowDecimalPoint, System.Globalization.NumberFormatInfo.InvariantInfo);
                                            sizeUnit = words[words.Length - 1];
                                            sizeUnit = sizeUnit.Remove(0, 1);
                                            sizeUnit = sizeUnit.Remove(sizeUnit.Length - 2, 2);
                                            if (sizeUnit.Contains(Constants.PercentageSymbol))
                                            {
                                                sizeUnit = Constants.PercentageSymbol;
                                            }

                                            // Upload totals are stored and false is returned, as
                                            // for the other summary values.
                                            totalPacketLossUpload = Convert.ToDouble(sizeUnit, System.Globalization.CultureInfo.InvariantCulture);
                                            return false;
                                        }
                                    }
                                }
                            }
                        }

                        counter++;
                    }
                }
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // Range, format and index failures from malformed lines are traced at verbose
                // level and fall through to return false. OverflowException is not caught and
                // reaches the caller.
                Tracer.Write(Constants.TraceCategory, TraceEventType.Verbose, Constants.CommandErrorDescription, new object[] { ex.ToString() });
            }
            catch (FormatException ex)
            {
                Tracer.Write(Constants.TraceCategory, TraceEventType.Verbose, Constants.CommandErrorDescription, new object[] { ex.ToString() });
            }
            catch (IndexOutOfRangeException ex)
            {
                Tracer.Write(Constants.TraceCategory, TraceEventType.Verbose, Constants.CommandErrorDescription, new object[] { ex.ToString() });
            }

            // Reached when no word triggers a return and after any caught exception.
            return false;
        }

        #endregion

        #region Properties

        [CLSCompliant(false)]
        public ulong BytesReceived
        {
            get { return bytesReceived; }
        }

        [CLSCompliant(false)]
        public ulong BytesSent
        {
            get { return bytesSent; }
        }

        public double CurrentJitter
        {
            get { return currentJitter; }
        }

        public double TotalJitterUpload
        {
            get { return totalJitterUpload; }
        }

        public double TotalJitterDownload
        {
            get { return totalJitterDownload; }
        }

        public double CurrentPacketLoss
        {
            get { return currentPacketLoss; }
        }

        public double TotalPacketLossDownload
        {
            get { return totalPacketLossDownload; }
        }

        public double TotalPacketLossUpload
        {
            get { return totalPacketLossUpload; }
        }

        [CLSCompliant(false)]
        public ulong TotalBytesReceived
        {
            get { return totalBytesReceived; }
        }

        [CLSCompliant(false)]
        public ulong TotalBytesSent
        {
            get { return totalBytesSent; }
        }

        public bool ServerReportReceived
        {
            get { return true; }
        }

        public bool IsLastPacket
        {
            get { return lastPacket; }
        }

        #endregion

        #region Private properties

        /// <summary>
        /// Set by a word with the server summary tag and cleared by the next identification line
        /// handled in that mode; while it is set, Parse reads upload summary values only.
        /// </summary>
        private bool ServerReportTagFound { get; set; }
        private ulong TotalBytesReceivedByServer { get; set; }
        /// <summary>
        /// Set by a summary header that does not end with the server tag; the next sent figure is
        /// stored as a total and clears it.
        /// </summary>
        private bool TotalBytesSentSummaryTagFound { get; set; }
        /// <summary>
        /// Set by a summary header ending with the server tag and cleared only once total download
        /// loss is stored; until then, received byte figures overwrite the totals.
        /// </summary>
        private bool TotalBytesReceivedSummaryTagFound { get; set; }

        #endregion
    }
}
