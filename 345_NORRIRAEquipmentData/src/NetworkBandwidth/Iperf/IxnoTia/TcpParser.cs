/*
 * Turns text lines from a bandwidth test into byte counts, one line per call to Parse, and keeps
 * the results as running sums and totals. Parse splits a line on single spaces, drops lines that
 * are too short or whose last token contains "failed", and hands the rest to one of four helpers
 * chosen by direction and the parallel-threads setting. Each helper finds the first non-empty
 * token after a word containing "Kbits/sec", cuts off any "KBytes" suffix, multiplies by 1024, and
 * either adds the value to a running sum or stores it as a total when a summary flag was set by
 * the current or an earlier line. The flags, the t1 toggle and, for threaded download, the thread
 * ids learned from connection lines all carry over between calls, so one instance must be fed one
 * test's lines in output order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.Services;

namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.IxnoTia
{
    /// <summary>
    /// One instance covers one test run: nothing in the class resets the counters, flags or learned
    /// ids, so a new run needs a new instance.
    /// </summary>
    public class TcpParser : ITcpParser
    {
        #region Fields

        /// <summary>
        /// A word containing this text makes ParseUploadNoThreads discard the line, but only if it
        /// appears before the "Kbits/sec" word that yields a value.
        /// </summary>
        private const string UploadRejectTag = "UPLOAD_REJECT_TAG";

        /// <summary>
        /// Running sum, in bytes, of per-line sent values; each value is the parsed KBytes figure
        /// times 1024.
        /// </summary>
        private ulong bytesSent;
        private ulong bytesReceived;
        /// <summary>
        /// Received total from a summary line; the threaded download paths also copy bytesReceived
        /// into it after each added value, so it holds the running sum until a summary value
        /// replaces it.
        /// </summary>
        private ulong totalBytesReceived;
        private ulong totalBytesSent;

        //fullduplex variables
        private int uploadID;
        /// <summary>
        /// Stays -1 until connection lines show which thread carries the download; -1 means
        /// unknown.
        /// </summary>
        private int downloadID;
        /// <summary>
        /// Zero means no connection line has been seen yet, and the first one seen stores its port
        /// here.
        /// </summary>
        private int firstPortNumber;
        /// <summary>
        /// Toggles on each line with "[SUM]" at token 4 and "sec" at token 5, so only every second
        /// such line is treated as the final summary.
        /// </summary>
        private bool t1;
        /// <summary>
        /// Ids whose per-thread lines the threaded download paths skip; the same id can be added
        /// more than once, and Count includes the repeats.
        /// </summary>
        private List<int> uploadIDs;
        /// <summary>
        /// Set by a summary line and used by the next value read, which then replaces the total
        /// instead of adding to the sum.
        /// </summary>
        private bool totalBytesSentSummaryTagFound;
        private bool totalBytesReceivedSummaryTagFound;
        private NetworkBandwidthDirection direction;
        private bool useParallelThreads;
        #endregion

        #region Constructor

        /// <summary>
        /// Direction and thread mode can only be set here, because their setters are private, so
        /// the helper chosen by Parse is fixed for the instance's life.
        /// </summary>
        public TcpParser(NetworkBandwidthDirection direction, bool useParallellThreads)
        {
            // -1 marks both ids as not yet known; the threaded download logic tests for it.
            this.uploadID = -1;
            this.downloadID = -1;
            this.uploadIDs = new List<int>();
            this.Direction = direction;
            this.UseParallelThreads = useParallellThreads;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns true only when a byte value was taken from the line; skipped, unmatched or
        /// failed lines give false and leave the counters unchanged.
        /// </summary>
        public bool Parse(string input)
        {
            bool foundInformation = false;

            // Splitting on a single space keeps an empty string for every extra space, so the
            // helpers read fixed token positions and skip empty tokens when they look for a value.
            string[] words = input.Split(new[] { ' ' });

            // A line with fewer than five tokens has nothing to parse.
            if (words.Length < 5)
            {
                return foundInformation;
            }
            if (words[0].Contains("Client connecting to"))
            {
                //no information of interest could be found
                return foundInformation;
            }

            // A line whose last token contains "failed" is skipped before any helper runs, so its
            // numbers never reach the counters.
            if (words[words.Length - 1].Contains("failed"))
            {
                //no information of interest could be found
                return foundInformation;
            }

            // If Direction is neither Download nor Upload, no branch runs and the result stays
            // false.
            try
            {
                if (this.Direction == NetworkBandwidthDirection.Download && !this.UseParallelThreads)
                {
                    foundInformation = this.ParseDownloadNoThreads(words);
                }
                else if (this.Direction == NetworkBandwidthDirection.Download && this.UseParallelThreads)
                {
                    foundInformation = this.ParseDownloadWithThreads(words);
                }
                else if (this.Direction == NetworkBandwidthDirection.Upload && !this.UseParallelThreads)
                {
                    foundInformation = this.ParseUploadNoThreads(words);
                }
                else if (this.Direction == NetworkBandwidthDirection.Upload && this.UseParallelThreads)
                {
                    foundInformation = this.ParseUploadWithThreads(words);
                }
            }
            catch (ArgumentOutOfRangeException ae)
            {
                // A conversion that fails leaves foundInformation false, but any flag or toggle
                // the helper changed before the throw stays changed. Only these two exception
                // types are caught; any other exception reaches the caller.
                Tracer.Write(TraceCategory.Intrusive, TraceEventType.Error, "ArgumentOutOfRangeException: {0}", ae.ToString());
            }
            catch (FormatException fe)
            {
                Tracer.Write(TraceCategory.Intrusive, TraceEventType.Error, "ArgumentOutOfRangeException: {0}", fe.ToString());
            }
            return foundInformation;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// ulong is not part of the CLS, so each ulong property carries this attribute.
        /// </summary>
        [CLSCompliant(false)]
        public ulong BytesReceived
        {
            get
            {
                return this.bytesReceived;
            }
        }

        [CLSCompliant(false)]
        public ulong BytesSent
        {
            get
            {
                return this.bytesSent;
            }
        }

        [CLSCompliant(false)]
        public ulong TotalBytesReceived
        {
            get
            {
                return this.totalBytesReceived;
            }
        }

        [CLSCompliant(false)]
        public ulong TotalBytesSent
        {
            get
            {
                return this.totalBytesSent;
            }
        }

        public bool IsLastPacket
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Reads sent bytes when no parallel threads are used. Summary lines are found in two ways:
        /// by a "[SUM]" token not followed by "sec", or by the second of each pair of "[SUM] … sec"
        /// lines, which the t1 toggle tracks.
        /// </summary>
        private bool ParseUploadNoThreads(string[] words)
        {
            // A "[SUM]" token whose next token lacks "sec" marks the value in this line as the
            // total.
            if (words[2].Contains("[SUM]") && !words[3].Contains("sec"))
            {
                this.TotalBytesSentSummaryTagFound = true;
            }
            else if (words[4].Contains("[SUM]") && !words[5].Contains("sec"))
            {
                this.TotalBytesSentSummaryTagFound = true;
            }

            // The first line of this shape only arms t1. The second marks its value as the total
            // and disarms t1, so a third would start a new pair.
            if (words[4].Contains("[SUM]") && words[5].Contains("sec"))
            {
                if (!this.t1)
                {
                    this.t1 = true;
                }
                else
                {
                    this.TotalBytesSentSummaryTagFound = true;
                    this.t1 = false;
                }
            }

            // parse for total uploaded bytes
            int wordIndex = 0;
            // wordIndex is incremented before the checks, so inside the body it is already the
            // index of the word after the current one, where the value search starts.
            foreach (string word in words)
            {
                wordIndex++;

                // Only words before the first usable "Kbits/sec" word are checked for the reject
                // tag, because the method returns once it has a value.
                if (word.Contains(UploadRejectTag))
                {
                    return false;
                }

                if (word.Contains("Kbits/sec"))
                {
                    int index = wordIndex;
                    while (index < words.Length)
                    {
                        if (!string.IsNullOrEmpty(words[index]))
                        {
                            if (words[index].Contains("KBytes"))
                            {
                                // Removes everything from "KBytes" to the end of the token, so
                                // "20KBytes" becomes "20". A bare "KBytes" leaves an empty string,
                                // which Convert.ToUInt64 rejects with a FormatException that Parse
                                // catches. The stripped token is written back into the words
                                // array.
                                words[index] = words[index].Remove(words[index].IndexOf("KBytes", StringComparison.CurrentCulture), words[index].Length - words[index].IndexOf("KBytes", StringComparison.CurrentCulture));
                            }

                            // Example: two ordinary lines with 10 and 20 give bytesSent = 30720; a
                            // later summary line with 30 sets totalBytesSent = 30720 and clears
                            // the flag, so the next line adds to the sum again.
                            if (!this.TotalBytesSentSummaryTagFound)
                            {
                                this.bytesSent += Convert.ToUInt64(words[index], CultureInfo.CurrentCulture) * 1024;
                            }
                            else
                            {
                                this.totalBytesSent = Convert.ToUInt64(words[index], CultureInfo.CurrentCulture) * 1024;
                                this.TotalBytesSentSummaryTagFound = false;
                            }
                            // Only the first value after the rate word is used. If the rate word
                            // is followed only by empty tokens, the outer loop goes on to the
                            // later words.
                            return true;
                        }
                        index++;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// With parallel threads only the combined "[SUM]" lines count toward sent bytes;
        /// per-thread lines give false at once.
        /// </summary>
        private bool ParseUploadWithThreads(string[] words)
        {
            if (!words[0].Contains("[SUM]"))
            {
                return false;
            }

            // Same summary test as in the unthreaded upload path, but without the t1 pairing and
            // without the reject-tag check.
            if ((words[2].Contains("[SUM]") && !words[3].Contains("sec")) || (words[4].Contains("[SUM]") && !words[5].Contains("sec")))
            {
                this.TotalBytesSentSummaryTagFound = true;
            }

            int wordIndex = 0;
            foreach (string word in words)
            {
                wordIndex++;

                if (!word.Contains("Kbits/sec"))
                {
                    continue;
                }

                int index = wordIndex;
                while (index < words.Length)
                {
                    if (!string.IsNullOrEmpty(words[index]))
                    {
                        if (words[index].Contains("KBytes"))
                        {
                            words[index] = words[index].Remove(words[index].IndexOf("KBytes", StringComparison.CurrentCulture), words[index].Length - words[index].IndexOf("KBytes", StringComparison.CurrentCulture));
                        }

                        // A value from an ordinary [SUM] line adds to bytesSent; the value after a
                        // summary line replaces totalBytesSent and clears the flag.
                        if (!this.TotalBytesSentSummaryTagFound)
                        {
                            this.bytesSent += Convert.ToUInt64(words[index], CultureInfo.CurrentCulture) * 1024;
                        }
                        else
                        {
                            this.totalBytesSent = Convert.ToUInt64(words[index], CultureInfo.CurrentCulture) * 1024;
                            this.TotalBytesSentSummaryTagFound = false;
                        }
                        return true;
                    }
                    index++;
                }
            }

            return false;
        }

        /// <summary>
        /// Reads received bytes when no parallel threads are used. Only the paired "[SUM] … sec"
        /// lines, tracked by t1, switch it to the received total.
        /// </summary>
        private bool ParseDownloadNoThreads(string[] words)
        {
            // This test sets the sent flag, which the rest of this method does not read.
            if ((words[2].Contains("[SUM]") && !words[3].Contains("sec")) || (words[4].Contains("[SUM]") && !words[5].Contains("sec")))
            {
                this.TotalBytesSentSummaryTagFound = true;
            }

            // The first line of this shape arms t1 and the second sets the received summary flag.
            if (words[4].Contains("[SUM]") && words[5].Contains("sec"))
            {
                if (this.t1)
                {
                    this.TotalBytesReceivedSummaryTagFound = true;
                    this.t1 = false;
                }
                else
                {
                    this.t1 = true;
                }
            }

            int wordIndex = 0;
            foreach (string word in words)
            {
                wordIndex++;

                if (!word.Contains("Kbits/sec"))
                {
                    continue;
                }

                int index = wordIndex;
                while (index < words.Length)
                {
                    if (!string.IsNullOrEmpty(words[index]))
                    {
                        if (words[index].Contains("KBytes"))
                        {
                            words[index] = words[index].Remove(words[index].IndexOf("KBytes", StringComparison.CurrentCulture), words[index].Length - words[index].IndexOf("KBytes", StringComparison.CurrentCulture));
                        }

                        // Nothing in this method clears the received flag, so after it is set
                        // every later value replaces totalBytesReceived instead of adding to
                        // bytesReceived.
                        if (!this.TotalBytesReceivedSummaryTagFound)
                        {
                            this.bytesReceived += Convert.ToUInt64(words[index], CultureInfo.CurrentCulture) * 1024;
                        }
                        else
                        {
                            this.totalBytesReceived = Convert.ToUInt64(words[index], CultureInfo.CurrentCulture) * 1024;
                        }
                        return true;
                    }
                    index++;
                }
            }
            return false;
        }

        /// <summary>
        /// Works in two phases. Connection lines, which carry a thread id and a port, sort threads
        /// into the download id and the ids to skip. Later data lines count sent bytes from "[SUM]"
        /// lines and received bytes from the download thread. Once more than seven skip entries
        /// exist, the line goes to ParseFullDuplexWithThreadsGreaterThen7 instead.
        /// </summary>
        private bool ParseDownloadWithThreads(string[] words)
        {
            //connection lines hold the thread ID and the port number
            int idIndex = 0;
            int portIndex = 0;
            // The id and port positions depend on where a "[" token sits. If both tests match, the
            // second wins.
            if (words[2].Contains("["))
            {
                idIndex = 1;
                portIndex = 10;
            }
            if (words[3].Contains("["))
            {
                idIndex = 2;
                portIndex = 11;
            }

            // Connection lines only update the id bookkeeping and always give false. The id token
            // loses its last character before parsing, so "4]" gives 4.
            if (idIndex > 0)
            {
                // The first connection line stores its port and id, and later ports are compared
                // with that port.
                if (this.firstPortNumber == 0)
                {
                    this.firstPortNumber = Convert.ToInt32(words[portIndex], CultureInfo.CurrentCulture);
                    this.uploadID = Convert.ToInt32(words[idIndex].Remove(words[idIndex].Length - 1, 1), CultureInfo.CurrentCulture);
                }
                else if (this.firstPortNumber > Convert.ToInt32(words[portIndex], CultureInfo.CurrentCulture))
                {
                    // A port lower than the first means the first connection is the download.
                    // Example: first port 5001 with id 3, then port 5000 with id 4, gives
                    // downloadID 3 and uploadIDs [4].
                    this.downloadID = this.uploadID;
                    this.uploadIDs.Add(Convert.ToInt32(words[idIndex].Remove(words[idIndex].Length - 1, 1), CultureInfo.CurrentCulture));
                }
                else if (this.firstPortNumber == Convert.ToInt32(words[portIndex], CultureInfo.CurrentCulture))
                {
                    // An equal port puts both the first id and this id on the skip list, and
                    // downloadID stays unknown.
                    this.uploadIDs.Add(this.uploadID);
                    this.uploadIDs.Add(Convert.ToInt32(words[idIndex].Remove(words[idIndex].Length - 1, 1), CultureInfo.CurrentCulture));
                }
                else
                {
                    // A higher port makes this connection the download and puts the first id on
                    // the skip list. Example: first port 5001 with id 3, then port 5002 with id 5,
                    // gives downloadID 5 and uploadIDs [3]. Each further such line adds id 3
                    // again.
                    this.downloadID = Convert.ToInt32(words[idIndex].Remove(words[idIndex].Length - 1, 1), CultureInfo.CurrentCulture);
                    this.uploadIDs.Add(this.uploadID);
                }
                return false;
            }

            // The count includes repeated ids, so a few connection lines can pass seven.
            if (this.uploadIDs.Count > 7)
            {
                return this.ParseFullDuplexWithThreadsGreaterThen7(words);
            }

            // A summary line with "[SUM]" as its first token marks the sent total. Otherwise the
            // line is a per-thread summary, whose id is read from token 2.
            if ((words[2].Contains("[SUM]") && !words[3].Contains("sec")) || (words[4].Contains("[SUM]") && !words[5].Contains("sec")))
            {
                if (words[0].Contains("[SUM]"))
                {
                    this.TotalBytesSentSummaryTagFound = true;
                }
                else
                {
                    foreach (int id in this.uploadIDs)
                    {
                        // Token 2 is parsed as an id after its last character is dropped; a
                        // non-numeric token throws a FormatException, which Parse catches as a
                        // false result.
                        if (Convert.ToInt32(words[2].Remove(words[2].Length - 1, 1), CultureInfo.CurrentCulture) == id)
                        {
                            //we are not interested in this information
                            return false;
                        }
                    }

                    // Once the download id is known, summary lines from any other thread are
                    // skipped.
                    if (this.downloadID != -1 && Convert.ToInt32(words[2].Remove(words[2].Length - 1, 1), CultureInfo.CurrentCulture) != this.downloadID)
                    {
                        return false;
                    }

                    // This method never clears the received flag, so every received value after
                    // this point replaces the total.
                    this.TotalBytesReceivedSummaryTagFound = true;
                }
            }

            int wordIndex = 0;
            foreach (string word in words)
            {
                wordIndex++;

                if (!word.Contains("Kbits/sec"))
                {
                    continue;
                }

                // Before the download id is known, any thread not on the skip list counts as
                // received.
                if (this.downloadID == -1)
                {
                    // The "[SUM]" test does not depend on id, so the first pass of the loop
                    // decides. With an empty uploadIDs the body never runs, and even a "[SUM]"
                    // line falls through to the received code below.
                    foreach (int id in this.uploadIDs)
                    {
                        if (words[0].Contains("[SUM]"))
                        {
                            int sentIndex = wordIndex;
                            while (sentIndex < words.Length)
                            {
                                if (!string.IsNullOrEmpty(words[sentIndex]))
                                {
                                    if (words[sentIndex].Contains("KBytes"))
                                    {
                                        words[sentIndex] = words[sentIndex].Remove(words[sentIndex].IndexOf("KBytes", StringComparison.CurrentCulture), words[sentIndex].Length - words[sentIndex].IndexOf("KBytes", StringComparison.CurrentCulture));
                                    }

                                    if (!this.TotalBytesSentSummaryTagFound)
                                    {
                                        this.bytesSent += Convert.ToUInt64(words[sentIndex], CultureInfo.CurrentCulture) * 1024;
                                        // totalBytesSent follows the running sum here, so it has a
                                        // value even when no summary line arrives.
                                        this.totalBytesSent = this.bytesSent;
                                    }
                                    else
                                    {
                                        this.totalBytesSent = Convert.ToUInt64(words[sentIndex], CultureInfo.CurrentCulture) * 1024;
                                        this.TotalBytesSentSummaryTagFound = false;
                                    }
                                    return true;
                                }
                                sentIndex++;
                            }
                        }
                        else if (Convert.ToInt32(words[2].Remove(words[2].Length - 1, 1), CultureInfo.CurrentCulture) == id)
                        {
                            //we are not interested in this information
                            return false;
                        }
                    }

                    //now get the total bytes downloaded
                    int receivedIndex = wordIndex;
                    // The line's value is taken as received bytes, and totalBytesReceived follows
                    // the sum until the summary flag is set.
                    while (receivedIndex < words.Length)
                    {
                        if (!string.IsNullOrEmpty(words[receivedIndex]))
                        {
                            if (words[receivedIndex].Contains("KBytes"))
                            {
                                words[receivedIndex] = words[receivedIndex].Remove(words[receivedIndex].IndexOf("KBytes", StringComparison.CurrentCulture), words[receivedIndex].Length - words[receivedIndex].IndexOf("KBytes", StringComparison.CurrentCulture));
                            }

                            if (!this.TotalBytesReceivedSummaryTagFound)
                            {
                                this.bytesReceived += Convert.ToUInt64(words[receivedIndex], CultureInfo.CurrentCulture) * 1024;
                                this.totalBytesReceived = this.bytesReceived;
                            }
                            else
                            {
                                this.totalBytesReceived = Convert.ToUInt64(words[receivedIndex], CultureInfo.CurrentCulture) * 1024;
                            }
                            return true;
                        }
                        receivedIndex++;
                    }
                }
                else if (words[0].Contains("[SUM]"))
                {
                    // With a known download id, "[SUM]" lines carry sent bytes.
                    int index = wordIndex;
                    while (index < words.Length)
                    {
                        if (!string.IsNullOrEmpty(words[index]))
                        {
                            if (words[index].Contains("KBytes"))
                            {
                                words[index] = words[index].Remove(words[index].IndexOf("KBytes", StringComparison.CurrentCulture), words[index].Length - words[index].IndexOf("KBytes", StringComparison.CurrentCulture));
                            }

                            if (!this.TotalBytesSentSummaryTagFound)
                            {
                                this.bytesSent += Convert.ToUInt64(words[index], CultureInfo.CurrentCulture) * 1024;
                                this.totalBytesSent = this.bytesSent;
                            }
                            else
                            {
                                this.totalBytesSent = Convert.ToUInt64(words[index], CultureInfo.CurrentCulture) * 1024;
                                this.TotalBytesSentSummaryTagFound = false;
                            }
                            return true;
                        }
                        index++;
                    }
                }
                else if (Convert.ToInt32(words[2].Remove(words[2].Length - 1, 1), CultureInfo.CurrentCulture) == this.downloadID)
                {
                    //now get the total bytes downloaded
                    int index = wordIndex;
                    // Only the download thread's own lines add to the received count. Lines from
                    // other threads fall through, and the outer loop usually ends with false.
                    while (index < words.Length)
                    {
                        if (!string.IsNullOrEmpty(words[index]))
                        {
                            if (words[index].Contains("KBytes"))
                            {
                                words[index] = words[index].Remove(words[index].IndexOf("KBytes", StringComparison.CurrentCulture), words[index].Length - words[index].IndexOf("KBytes", StringComparison.CurrentCulture));
                            }

                            if (!this.TotalBytesReceivedSummaryTagFound)
                            {
                                this.bytesReceived += Convert.ToUInt64(words[index], CultureInfo.CurrentCulture) * 1024;
                                this.totalBytesReceived = this.bytesReceived;
                            }
                            else
                            {
                                this.totalBytesReceived = Convert.ToUInt64(words[index], CultureInfo.CurrentCulture) * 1024;
                            }
                            return true;
                        }
                        index++;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Used once the skip list holds more than seven entries. The id position depends on
        /// whether token 1 is empty. Lines from skip-listed threads are dropped, and so are
        /// summary-shaped lines once some bytes have been received. Received values are always
        /// added to the sum, and the received summary flag is not consulted.
        /// </summary>
        private bool ParseFullDuplexWithThreadsGreaterThen7(string[] words)
        {
            int idIndex;
            // An empty token 1 means an extra space before the id, which moves the id to token 2.
            if (words[1].Length == 0)
            {
                idIndex = 2;
            }
            else
            {
                idIndex = 1;
            }

            if (this.downloadID == -1)
            {
                foreach (int id in this.uploadIDs)
                {
                    // Per-thread lines from skip-listed ids are dropped; "[SUM]" lines pass this
                    // check and go on to the sent branch.
                    if (Convert.ToInt32(words[idIndex].Remove(words[idIndex].Length - 1, 1), CultureInfo.CurrentCulture) == id && !words[0].Contains("[SUM]"))
                    {
                        //we are not interested in this information
                        return false;
                    }
                }

                // Received values are always summed in this method, so without this check a
                // summary line's value would be added onto the running received sum.
                if (((words[2].Contains("[SUM]") && !words[3].Contains("sec")) || words[3].Contains("[SUM]")) && this.bytesReceived > 0)
                {
                    return false;
                }
            }
            else if (!words[0].Contains("[SUM]")
                && Convert.ToInt32(words[idIndex].Remove(words[idIndex].Length - 1, 1), CultureInfo.CurrentCulture) == this.downloadID
                && ((words[2].Contains("[SUM]") && !words[3].Contains("sec")) || words[3].Contains("[SUM]"))
                && this.bytesReceived > 0)
            {
                // The same drop applies to the download thread's own summary line once bytes have
                // been received.
                return false;
            }

            int wordIndex = 0;
            foreach (string word in words)
            {
                wordIndex++;

                if (!word.Contains("Kbits/sec"))
                {
                    continue;
                }

                if (this.downloadID == -1)
                {
                    // A "[SUM]" line counts as sent bytes; any other line not dropped above counts
                    // as received.
                    if (words[0].Contains("[SUM]") && this.uploadIDs.Count > 0)
                    {
                        int sentIndex = wordIndex;
                        while (sentIndex < words.Length)
                        {
                            if (!string.IsNullOrEmpty(words[sentIndex]))
                            {
                                if (words[sentIndex].Contains("KBytes"))
                                {
                                    words[sentIndex] = words[sentIndex].Remove(words[sentIndex].IndexOf("KBytes", StringComparison.CurrentCulture), words[sentIndex].Length - words[sentIndex].IndexOf("KBytes", StringComparison.CurrentCulture));
                                }

                                if (!this.TotalBytesSentSummaryTagFound)
                                {
                                    this.bytesSent += Convert.ToUInt64(words[sentIndex], CultureInfo.CurrentCulture) * 1024;
                                    this.totalBytesSent = this.bytesSent;
                                }
                                else
                                {
                                    this.totalBytesSent = Convert.ToUInt64(words[sentIndex], CultureInfo.CurrentCulture) * 1024;
                                    this.TotalBytesSentSummaryTagFound = false;
                                }
                                return true;
                            }
                            sentIndex++;
                        }
                    }

                    int receivedIndex = wordIndex;
                    while (receivedIndex < words.Length)
                    {
                        if (!string.IsNullOrEmpty(words[receivedIndex]))
                        {
                            if (words[receivedIndex].Contains("KBytes"))
                            {
                                words[receivedIndex] = words[receivedIndex].Remove(words[receivedIndex].IndexOf("KBytes", StringComparison.CurrentCulture), words[receivedIndex].Length - words[receivedIndex].IndexOf("KBytes", StringComparison.CurrentCulture));
                            }

                            // Every value here is added, so totalBytesReceived always equals the
                            // running sum in this method.
                            this.bytesReceived += Convert.ToUInt64(words[receivedIndex], CultureInfo.CurrentCulture) * 1024;
                            this.totalBytesReceived = this.bytesReceived;
                            return true;
                        }
                        receivedIndex++;
                    }
                }
                else if (words[0].Contains("[SUM]"))
                {
                    // With a known download id, "[SUM]" lines carry sent bytes and follow the same
                    // flag rules as elsewhere.
                    int index = wordIndex;
                    while (index < words.Length)
                    {
                        if (!string.IsNullOrEmpty(words[index]))
                        {
                            if (words[index].Contains("KBytes"))
                            {
                                words[index] = words[index].Remove(words[index].IndexOf("KBytes", StringComparison.CurrentCulture), words[index].Length - words[index].IndexOf("KBytes", StringComparison.CurrentCulture));
                            }

                            if (!this.TotalBytesSentSummaryTagFound)
                            {
                                this.bytesSent += Convert.ToUInt64(words[index], CultureInfo.CurrentCulture) * 1024;
                                this.totalBytesSent = this.bytesSent;
                            }
                            else
                            {
                                this.totalBytesSent = Convert.ToUInt64(words[index], CultureInfo.CurrentCulture) * 1024;
                                this.TotalBytesSentSummaryTagFound = false;
                            }
                            return true;
                        }
                        index++;
                    }
                }
                else if (Convert.ToInt32(words[idIndex].Remove(words[idIndex].Length - 1, 1), CultureInfo.CurrentCulture) == this.downloadID)
                {
                    // Only lines whose id equals downloadID add received bytes; other ids let the
                    // outer loop go on, usually to false.
                    int index = wordIndex;
                    while (index < words.Length)
                    {
                        if (!string.IsNullOrEmpty(words[index]))
                        {
                            if (words[index].Contains("KBytes"))
                            {
                                words[index] = words[index].Remove(words[index].IndexOf("KBytes", StringComparison.CurrentCulture), words[index].Length - words[index].IndexOf("KBytes", StringComparison.CurrentCulture));
                            }

                            this.bytesReceived += Convert.ToUInt64(words[index], CultureInfo.CurrentCulture) * 1024;
                            this.totalBytesReceived = this.bytesReceived;
                            return true;
                        }
                        index++;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Plain wrapper over the sent flag; reading or writing it has no other effect.
        /// </summary>
        private bool TotalBytesSentSummaryTagFound
        {
            get { return this.totalBytesSentSummaryTagFound; }
            set { this.totalBytesSentSummaryTagFound = value; }
        }

        private bool TotalBytesReceivedSummaryTagFound
        {
            get { return this.totalBytesReceivedSummaryTagFound; }
            set { this.totalBytesReceivedSummaryTagFound = value; }
        }

        /// <summary>
        /// The private setter keeps the direction fixed after construction, which the dispatch in
        /// Parse relies on.
        /// </summary>
        private NetworkBandwidthDirection Direction
        {
            get { return this.direction; }
            set { this.direction = value; }
        }

        private bool UseParallelThreads
        {
            get { return useParallelThreads; }
            set { useParallelThreads = value; }
        }

        #endregion
    }
}
