using System.Collections.Generic;

namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.IxnoTia
{
    using System;
    using System.Globalization;
    using System.Net.Sockets;
    using System.ServiceProcess;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    using Dart.PowerTCP.Mail;
    using Microsoft.Practices.Unity;
    using Microsoft.Win32;

    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Equipment.Data.Unsafe;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Services;

    /// <summary>
    /// Parses the UDP print status output of iperf.
    /// </summary>
    public class UdpParser : IUdpParser
    {
        /// <summary>
        /// Defines the bytes sent by the Client at a specific 
        /// time. The real transfer rate would be the total bytes / time.
        /// </summary>
        private ulong bytesSent;

        /// <summary>
        /// Defines the bytes received by the Server in a second.
        /// </summary>
        private ulong bytesReceived;

        /// <summary>
        /// Defines the jitter of the last print status.
        /// </summary>
        private double currentJitter;

        /// <summary>
        /// Defines the packet loss type between each iperf print status.
        /// </summary>
        private double currentPacketLoss;

        /// <summary>
        /// Defines the total number of bytes received by the Server.
        /// </summary>
        private ulong totalBytesReceived;

        /// <summary>
        /// Defines the total number of bytes sent by the Client.
        /// </summary>
        private ulong totalBytesSent;

        /// <summary>
        /// Defines the total packet loss percentage during the upload test.
        /// </summary>
        private double totalPacketLossUpload;

        /// <summary>
        /// Defines the total packet loss percentage during the download test.
        /// </summary>
        private double totalPacketLossDownload;

        /// <summary>
        /// Defines the jitter reported in the upload summary.
        /// </summary>
        private double totalJitterUpload;

        /// <summary>
        /// Defines the jitter reported in the download summary.
        /// </summary>
        private double totalJitterDownload;
        
        /// <summary>
        /// Defines whether the server report was received.
        /// </summary>
        private bool serverReportReceived;

        /// <summary>
        /// Defines the total number of bytes received by the server in the 
        /// summary tag for several threads.
        /// </summary>
        private ulong totalBytesReceivedByServer;

        /// <summary>
        /// Defines whether the total packet loss summary tag was found.
        /// </summary>
        private bool serverReportTagFound;

        /// <summary>
        /// Dfeines whether the total bytes were found for parallel threads.
        /// </summary>
        private bool totalBytesSentSummaryTagFound;

        /// <summary>
        /// Defines whether the total bytes received summary tag was found.
        /// </summary>
        private bool totalBytesReceivedSummaryTagFound;

        private NetworkBandwidthDirection direction;

        /// <summary>
        /// Defines whether we process parallel threads.
        /// </summary>
        private bool useParallelThreads;

        /// <summary>
        /// Initializes a new instance of the UdpParser class.
        /// </summary>
        /// <param name="direction">Defines whether we upload or download.</param>
        /// <param name="useParallelThreads">Defines whether we use parallel threads.</param>
        public UdpParser(NetworkBandwidthDirection direction, bool useParallelThreads)
        {
            this.Direction = direction;
            this.UseParallelThreads = useParallelThreads;
        }

        /// <summary>
        /// This parses the input from iperf. Each direction, with or without
        /// parallel threads, has its own parsing method.
        /// </summary>
        /// <param name="input">Defines the input from iperf.</param>
        /// <returns>
        /// True if we can parse this input, false otherwise.
        /// </returns>
        public bool Parse(string input)
        {
            bool result = false;

            string iperfPrintStatus = input;
            string[] words = iperfPrintStatus.Split(new char[] { ' ' });

            if (words.Length >= 3)
            {
                // If the iperf command has stopped by ^C or was killed, the last
                // print status reports the following even for Download test:
                // "0.0-0.0 02*", so return false since we can't parse this
                if (words[words.Length - 1].Contains("02*"))
                {
                    return false;
                }
                else
                {
                    // The header line can't be parsed either.
                    if (words[0].Contains("[ID]"))
                    {
                        return false;
                    }
                }

                try
                {
                    if (this.Direction == NetworkBandwidthDirection.Upload &&
                        !this.UseParallelThreads)
                    {
                        result = this.ParseUploadNoThreads(words);
                    }
                    else if (this.Direction == NetworkBandwidthDirection.Upload &&
                             this.UseParallelThreads)
                    {
                        result = this.ParseUploadWithThreads(words);
                    }
                    else if (this.Direction == NetworkBandwidthDirection.Download &&
                             !this.UseParallelThreads)
                    {
                        result = this.ParseDownloadNoThreads(words);
                    }
                    else if (this.Direction == NetworkBandwidthDirection.Download &&
                             this.UseParallelThreads)
                    {
                        result = this.ParseDownloadWithThreads(words);
                    }
                }
                catch (System.ArgumentOutOfRangeException argException)
                {
                    Tracer.Write(
                        TraceCategory.Warning,
                        TraceEventType.Error,
                        "Caught exception while parsing iperf output: {0}",
                        argException.ToString());
                }
                catch (System.FormatException formatException)
                {
                    Tracer.Write(
                        TraceCategory.Warning,
                        TraceEventType.Error,
                        "Caught exception while parsing iperf output: {0}",
                        formatException.ToString());
                }
                catch (IndexOutOfRangeException ioException)
                {
                    Tracer.Write(
                        TraceCategory.Warning,
                        TraceEventType.Error,
                        "Caught exception while parsing iperf output: {0}",
                        ioException.ToString());
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the value for the total number of bytes received by the Server 
        /// for a single thread.
        /// </summary>
        [CLSCompliant(false)]
        public ulong BytesReceived
        {
            get
            {
                return this.bytesReceived;
            }
        }

        /// <summary>
        /// Gets the value for the total number of bytes sent by the Client 
        /// for a single thread.
        /// </summary>
        [CLSCompliant(false)]
        public ulong BytesSent
        {
            get
            {
                return this.bytesSent;
            }
        }

        /// <summary>
        /// Gets the jitter value in second of the last received packet.
        /// </summary>
        public double CurrentJitter
        {
            get
            {
                return this.currentJitter;
            }
        }

        /// <summary>
        /// Gets the jitter value reported in the upload summary.
        /// </summary>
        public double TotalJitterUpload
        {
            get
            {
                return this.totalJitterUpload;
            }
        }

        /// <summary>
        /// Gets the jitter value reported in the download summary.
        /// </summary>
        public double TotalJitterDownload
        {
            get
            {
                return this.totalJitterDownload;
            }
        }

        /// <summary>
        /// Gets the percentage of lost packets of the last received packet.
        /// </summary>
        public double CurrentPacketLoss
        {
            get
            {
                return this.currentPacketLoss;
            }
        }

        /// <summary>
        /// Gets the percentage of lost packets for the entire test duration.
        /// </summary>
        public double TotalPacketLossDownload
        {
            get
            {
                return this.totalPacketLossDownload;
            }
        }

        /// <summary>
        /// Gets the percentage of lost packets for the entire test duration.
        /// </summary>
        public double TotalPacketLossUpload
        {
            get
            {
                return this.totalPacketLossUpload;
            }
        }

        /// <summary>
        /// Gets the value for the total number of bytes received by the Server 
        /// for multiple threads.
        /// </summary>
        [CLSCompliant(false)]
        public ulong TotalBytesReceived
        {
            get
            {
                return this.totalBytesReceived;
            }
        }

        /// <summary>
        /// Gets the value for the total number of bytes sent by the Client 
        /// for a single signle thread.
        /// </summary>
        [CLSCompliant(false)]
        public ulong TotalBytesSent
        {
            get
            {
                return this.totalBytesSent;
            }
        }

        /// <summary>
        /// Not tracked by this parser (as in the IxnoTia TcpParser; the member stood nowhere here).
        /// </summary>
        public bool IsLastPacket
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Gets a value indicating whether the report for the server was received.
        /// </summary>
        public bool ServerReportReceived
        {
            get
            {
                return this.serverReportReceived;
            }
        }

        /// <summary>
        /// Parse the words of the print status from iperf to get the required data.
        /// </summary>
        /// <param name="words">Defines all the words we extracted from the output.</param>
        /// <returns>
        /// True if we can parse this input, false otherwise.
        /// </returns>
        private bool ParseUploadNoThreads(string[] words)
        {
            int wordIndex = 0;
            string value = string.Empty;

            if (words.Length >= 5)
            {
                // Same case as above for iperf versions 1.7 and higher
                if ((words[2].Contains(Units.Sec) && !words[3].Contains("datagrams")) ||
                    (words[4].Contains(Units.Sec) && !words[5].Contains("datagrams")))
                {
                    if (!this.ServerReportTagFound)
                    {
                        this.TotalBytesSentSummaryTagFound = true;
                    }
                }
            }

            foreach (string word in words)
            {
                // SUM word is found if we have requested the iperf command
                // with more than 1 thread.
                if (word.Contains("SUM"))
                {
                    this.ServerReportTagFound = true;
                    return false;
                }

                if (this.ServerReportTagFound)
                {
                    if (word.Contains("Bytes"))
                    {
                        wordIndex++;

                        for (int jitterIndex = wordIndex; jitterIndex < words.Length; jitterIndex++)
                        {
                            if (!words[jitterIndex].Contains("Mbits/sec"))
                            {
                                continue;
                            }

                            // We have the following values on two words:
                            // 20.0 - 25.0 sec  854 KBytes  140 Kbits/sec   73.045 ms    0/  595 (0%)
                            for (int remaining = jitterIndex; remaining < words.Length; remaining++)
                            {
                                jitterIndex++;

                                if (string.IsNullOrEmpty(words[jitterIndex]))
                                {
                                    continue;
                                }

                                this.totalJitterUpload = double.Parse(
                                    words[jitterIndex], 
                                    NumberStyles.AllowDecimalPoint, 
                                    NumberFormatInfo.InvariantInfo);
                                value = words[words.Length - 1];

                                // Remove the "(" from "(0%)"
                                value = value.Replace(Units.Percent, string.Empty);
                                value = value.Remove(0, 1);
                                value = value.Remove(value.Length - 2, 2);
                                if (value.Contains("nan"))
                                {
                                    value = "100";
                                }

                                this.totalPacketLossUpload = Convert.ToDouble(
                                    value, CultureInfo.CurrentCulture);

                                this.serverReportReceived = true;
                                return false;
                            }
                        }
                    }
                }
                else if (word.Contains("Bytes"))
                {
                    wordIndex++;

                    for (int valueIndex = wordIndex; valueIndex < words.Length; valueIndex++)
                    {
                        if (string.IsNullOrEmpty(words[valueIndex]))
                        {
                            continue;
                        }

                        // If we found the total bytes sent for multiple threads here,
                        // store it, and jump out of this parse loop
                        if (this.TotalBytesSentSummaryTagFound)
                        {
                            int index;
                            if (words[valueIndex].Contains(Units.KByte))
                            {
                                index = words[valueIndex].IndexOf(
                                    Units.KByte, StringComparison.CurrentCulture);
                                words[valueIndex] = words[valueIndex].Remove(index, words[valueIndex].Length - index);
                            }

                            this.totalBytesSent = Convert.ToUInt64(words[valueIndex], CultureInfo.CurrentCulture);
                            this.totalBytesSent = this.totalBytesSent * 1024;

                            this.TotalBytesSentSummaryTagFound = false;
                        }
                        else
                        {
                            int index = 0;

                            if (words[valueIndex].Contains(Units.KByte))
                            {
                                index = words[valueIndex].IndexOf(Units.KByte, StringComparison.CurrentCulture);
                                words[valueIndex] = words[valueIndex].Remove(index, words[valueIndex].Length - index);
                            }

                            this.bytesSent = this.bytesSent + (Convert.ToUInt64(words[valueIndex], CultureInfo.CurrentCulture) * 1024);
                        }

                        return true;
                    }
                }

                wordIndex++;
            }

            return false;
        }

        /// <summary>
        /// Parse the words of the print status from iperf to get the required 
        /// data. This is for multiple threads.
        /// </summary>
        /// <param name="words">Defines all the words we extracted from the output.</param>
        /// <returns>
        /// True if we can parse this input, false otherwise.
        /// </returns>
        private bool ParseUploadWithThreads(string[] words)
        {
            int wordIndex = 0;
            string value = string.Empty;

            if (words.Length >= 5)
            {
                // Same case as above for iperf versions 1.7 and higher
                if ((words[2].Contains(Units.Sec) && !words[3].Contains("datagrams")) ||
                    (words[4].Contains(Units.Sec) && !words[5].Contains("datagrams")))
                {
                    if (!this.ServerReportTagFound)
                    {
                        this.TotalBytesSentSummaryTagFound = true;
                    }
                }
            }

            foreach (string word in words)
            {
                if (word.Contains("SUM"))
                {
                    this.ServerReportTagFound = true;
                    return false;
                }

                if (this.ServerReportTagFound)
                {
                    if (word.Contains(Units.Byte))
                    {
                        if (words[0].Contains("["))
                        {
                            return false;
                        }

                        this.ServerReportTagFound = false;
                        wordIndex++;

                        for (int jitterIndex = wordIndex; jitterIndex < words.Length; jitterIndex++)
                        {
                            if (!words[jitterIndex].Contains(Units.Mbps))
                            {
                                continue;
                            }

                            // We have the following values on two words:
                            // 20.0 - 25.0 sec  854 KBytes  140 Kbits/sec   73.045 ms    0/  595 (0%)
                            for (int remaining = jitterIndex; remaining < words.Length; remaining++)
                            {
                                jitterIndex++;

                                if (string.IsNullOrEmpty(words[jitterIndex]))
                                {
                                    continue;
                                }

                                this.totalJitterUpload = double.Parse(
                                    words[jitterIndex], 
                                    NumberStyles.AllowDecimalPoint, 
                                    NumberFormatInfo.InvariantInfo);
                                value = words[words.Length - 1];

                                // Remove the "(" from "(0%)"
                                value = value.Replace(Units.Percent, string.Empty);
                                value = value.Remove(0, 1);
                                value = value.Remove(value.Length - 2, 2);
                                if (value.Contains("nan"))
                                {
                                    value = "100";
                                }

                                this.totalPacketLossUpload = Convert.ToDouble(
                                    value, CultureInfo.CurrentCulture);

                                this.serverReportReceived = true;
                                return false;
                            }
                        }
                    }
                }
                else if (word.Contains(Units.Byte))
                {
                    if (!words[0].Contains("["))
                    {
                        return false;
                    }

                    wordIndex++;

                    for (int valueIndex = wordIndex; valueIndex < words.Length; valueIndex++)
                    {
                        if (string.IsNullOrEmpty(words[valueIndex]))
                        {
                            continue;
                        }

                        // If we found the total bytes sent for multiple threads here,
                        // store it, and jump out of this parse loop
                        if (this.TotalBytesSentSummaryTagFound)
                        {
                            int index;
                            if (words[valueIndex].Contains(Units.KByte))
                            {
                                index = words[valueIndex].IndexOf(Units.KByte, StringComparison.CurrentCulture);
                                words[valueIndex] = words[valueIndex].Remove(index, words[valueIndex].Length - index);
                            }

                            this.totalBytesSent = Convert.ToUInt64(words[valueIndex], CultureInfo.CurrentCulture);
                            this.totalBytesSent = this.totalBytesSent * 1024;

                            this.TotalBytesSentSummaryTagFound = false;
                        }
                        else
                        {
                            int index = 0;

                            if (words[valueIndex].Contains(Units.KByte))
                            {
                                index = words[valueIndex].IndexOf(
                                    Units.KByte, StringComparison.CurrentCulture);
                                words[valueIndex] = words[valueIndex].Remove(
                                    index, words[valueIndex].Length - index);
                            }

                            this.bytesSent = this.bytesSent +
                                (Convert.ToUInt64(words[valueIndex], CultureInfo.CurrentCulture) * 1024);
                        }

                        return true;
                    }
                }

                wordIndex++;
            }

            return false;
        }

        /// <summary>
        /// Parse the words of the print status from iperf to get the required data.
        /// </summary>
        /// <param name="words">Defines all the words we extracted from the output.</param>
        /// <returns>
        /// True if we can parse this input, false otherwise.
        /// </returns>
        private bool ParseDownloadNoThreads(string[] words)
        {
            bool bytesParsed = false;
            int wordIndex = 0;
            string value = string.Empty;

            if (words.Length >= 5)
            {
                // This case happens if the summary is present for iperf
                // versions 1.7, for instance:
                // Server Report:
                // [  3]  0.0-25.0 sec  379014 Bytes    121592 bits/sec   7.001 ms    0/  248 (0%)
                if ((words[2].Contains(Units.Sec) && !words[3].Contains("datagrams")) ||
                    (words[4].Contains(Units.Sec) && !words[5].Contains("datagrams")))
                {
                    if (!this.ServerReportTagFound && words[words.Length - 1].Contains("%)"))
                    {
                        // Set this tag, so the following check will take this case into account.
                        this.TotalBytesReceivedSummaryTagFound = true;
                    }
                }
            }

            foreach (string word in words)
            {
                if (word.Contains("Bytes"))
                {
                    wordIndex++;

                    for (int valueIndex = wordIndex; valueIndex < words.Length; valueIndex++)
                    {
                        if (!string.IsNullOrEmpty(words[valueIndex]) && !bytesParsed)
                        {
                            // Here we need to find Bytes from the server summary. If the tag
                            // was set, we already found the line containing the total bytes.
                            if (this.TotalBytesReceivedSummaryTagFound)
                            {
                                if (words[valueIndex].Contains(Units.KByte))
                                {
                                    int index = words[valueIndex].IndexOf(
                                        Units.KByte, StringComparison.CurrentCulture);
                                    words[valueIndex] = words[valueIndex].Remove(
                                        index, words[valueIndex].Length - index);
                                }

                                this.totalBytesReceived = Convert.ToUInt64(
                                    words[valueIndex], CultureInfo.CurrentCulture);
                                this.totalBytesReceived = this.totalBytesReceived * 1024;
                            }
                            else
                            {
                                if (words[valueIndex].Contains(Units.KByte))
                                {
                                    int index = words[valueIndex].IndexOf(
                                        Units.KByte, StringComparison.CurrentCulture);
                                    words[valueIndex] = words[valueIndex].Remove(
                                        index, words[valueIndex].Length - index);
                                }

                                this.bytesReceived = this.bytesReceived + Convert.ToUInt64(
                                    words[valueIndex], CultureInfo.CurrentCulture) * 1024; 
                            }

                            bytesParsed = true;
                        }

                        if (words[valueIndex].Contains("Mbits/sec") || words[valueIndex].Contains("Bytes"))
                        {
                            // We have the following values on two words:
                            // 20.0 - 25.0 sec  854 KBytes  140 Kbits/sec   73.045 ms    0/  595 (0%)
                            for (int remaining = valueIndex; remaining < words.Length; remaining++)
                            {
                                valueIndex++;

                                if (string.IsNullOrEmpty(words[valueIndex]))
                                {
                                    continue;
                                }

                                if (this.TotalBytesReceivedSummaryTagFound)
                                {
                                    this.totalJitterDownload = double.Parse(
                                        words[valueIndex], 
                                        NumberStyles.AllowDecimalPoint, 
                                        NumberFormatInfo.InvariantInfo);
                                }
                                else
                                {
                                    this.currentJitter = double.Parse(
                                        words[valueIndex], 
                                        NumberStyles.AllowDecimalPoint, 
                                        NumberFormatInfo.InvariantInfo);
                                }

                                value = words[words.Length - 1];

                                // Remove the "(" from "(0%)"
                                value = value.Replace(Units.Percent, string.Empty);
                                value = value.Remove(0, 1);
                                value = value.Remove(value.Length - 2, 2);
                                if (value.Contains("nan"))
                                {
                                    value = "100";
                                }

                                if (this.TotalBytesReceivedSummaryTagFound)
                                {
                                    this.totalPacketLossDownload = Convert.ToDouble(value, CultureInfo.CurrentCulture);
                                    this.TotalBytesReceivedSummaryTagFound = false;
                                    return false;
                                }

                                this.currentPacketLoss = Convert.ToDouble(value, CultureInfo.CurrentCulture);
                                return true;
                            }
                        }
                    }
                }

                wordIndex++;
            }

            return false;
        }

        /// <summary>
        /// Parse the words of the print status from iperf to get the required 
        /// data. This is for multiple threads.
        /// </summary>
        /// <param name="words">Defines all the words we extracted from the output.</param>
        /// <returns>
        /// True if we can parse this input, false otherwise.
        /// </returns>
        private bool ParseDownloadWithThreads(string[] words)
        {
            bool bytesParsed = false;
            int wordIndex = 0;
            string value = string.Empty;

            if (words.Length >= 5)
            {
                // Same case as above for iperf versions 1.7 and higher
                if ((words[2].Contains(Units.Sec) && !words[3].Contains("datagrams")) ||
                    (words[4].Contains(Units.Sec) && !words[5].Contains("datagrams")))
                {
                    // Perform the same checks as above
                    if (!this.ServerReportTagFound && words[words.Length - 1].Contains("%)"))
                    {
                        // Set this tag, so the following check will take this case into account.
                        this.TotalBytesReceivedSummaryTagFound = true;
                    }
                }
            }

            foreach (string word in words)
            {
                if (!this.ServerReportTagFound && word.Contains(Units.Byte))
                {
                    wordIndex++;

                    for (int valueIndex = wordIndex; valueIndex < words.Length; valueIndex++)
                    {
                        if (!string.IsNullOrEmpty(words[valueIndex]) && !bytesParsed)
                        {
                            // Here we need to find Bytes from the server summary. If the tag
                            // was set, we already found the line containing the total bytes.
                            if (this.TotalBytesReceivedSummaryTagFound)
                            {
                                if (words[valueIndex].Contains(Units.KByte))
                                {
                                    int index = words[valueIndex].IndexOf(
                                        Units.KByte, StringComparison.CurrentCulture);
                                    words[valueIndex] = words[valueIndex].Remove(
                                        index, words[valueIndex].Length - index);
                                }

                                this.totalBytesReceived = Convert.ToUInt64(
                                    words[valueIndex], CultureInfo.CurrentCulture);
                                this.totalBytesReceived = this.totalBytesReceived * 1024;
                            }
                            else
                            {
                                if (words[valueIndex].Contains(Units.KByte))
                                {
                                    int index = words[valueIndex].IndexOf(
                                        Units.KByte, StringComparison.CurrentCulture);
                                    words[valueIndex] = words[valueIndex].Remove(
                                        index, words[valueIndex].Length - index);
                                }

                                this.bytesReceived = this.bytesReceived
                                    + (Convert.ToUInt64(words[valueIndex], CultureInfo.CurrentCulture) * 1024);
                            }

                            bytesParsed = true;
                        }

                        if (words[valueIndex].Contains(Units.Mbps) || words[valueIndex].Contains(Units.Byte))
                        {
                            // We have the following values on two words:
                            // 20.0 - 25.0 sec  854 KBytes  140 Kbits/sec   73.045 ms    0/  595 (0%)
                            for (int remaining = valueIndex; remaining < words.Length; remaining++)
                            {
                                valueIndex++;

                                if (string.IsNullOrEmpty(words[valueIndex]))
                                {
                                    continue;
                                }

                                if (this.TotalBytesReceivedSummaryTagFound)
                                {
                                    this.totalJitterDownload = double.Parse(
                                        words[valueIndex], NumberStyles.AllowDecimalPoint, NumberFormatInfo.InvariantInfo);
                                }
                                else
                                {
                                    this.currentJitter = double.Parse(
                                        words[valueIndex], NumberStyles.AllowDecimalPoint, NumberFormatInfo.InvariantInfo);
                                }

                                value = words[words.Length - 1];
                                // Remove the "(" from "(0%)"
                                value = value.Replace(Units.Percent, string.Empty);
                                value = value.Remove(0, 1);
                                value = value.Remove(value.Length - 2, 2);
                                if (value.Contains("nan"))
                                {
                                    value = "100";
                                }

                                if (this.TotalBytesReceivedSummaryTagFound)
                                {
                                    this.totalPacketLossDownload = Convert.ToDouble(value, CultureInfo.CurrentCulture);
                                    this.TotalBytesReceivedSummaryTagFound = false;
                                    return false;
                                }

                                this.currentPacketLoss = Convert.ToDouble(value, CultureInfo.CurrentCulture);
                                return true;
                            }
                        }
                    }
                }

                wordIndex++;
            }

            return false;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the total packet loss summary was found.
        /// </summary>
        private bool ServerReportTagFound
        {
            get
            {
                return this.serverReportTagFound;
            }

            set
            {
                this.serverReportTagFound = value;
            }
        }

        /// <summary>
        /// Gets or sets the total bytes received by server for parallel threads.
        /// </summary>
        private ulong TotalBytesReceivedByServer
        {
            get
            {
                return this.totalBytesReceivedByServer;
            }

            set
            {
                this.totalBytesReceivedByServer = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the total bytes tag was found.
        /// </summary>
        private bool TotalBytesSentSummaryTagFound
        {
            get
            {
                return this.totalBytesSentSummaryTagFound;
            }

            set
            {
                this.totalBytesSentSummaryTagFound = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the total bytes summary tag was found.
        /// </summary>
        private bool TotalBytesReceivedSummaryTagFound
        {
            get
            {
                return this.totalBytesReceivedSummaryTagFound;
            }

            set
            {
                this.totalBytesReceivedSummaryTagFound = value;
            }
        }

        /// <summary>
        /// Gets or sets the directon of the network bandwidth (upload/download).
        /// </summary>
        private NetworkBandwidthDirection Direction
        {
            get
            {
                return this.direction;
            }

            set
            {
                this.direction = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether we use parallel threads.
        /// </summary>
        private bool UseParallelThreads
        {
            get
            {
                return this.useParallelThreads;
            }

            set
            {
                this.useParallelThreads = value;
            }
        }
    }
}
