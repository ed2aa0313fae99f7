using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Utility
{
    /// <summary>
    /// The texts of iperf's command line and report lines that the iperf executers and parsers look for (the class stood
    /// nowhere; written from its callers). Guess: the values follow iperf 2.0.5's output ("[ ID] Interval Transfer
    /// Bandwidth", "0.0-10.0 sec 1.25 MBytes 1.05 Mbits/sec", "Server Report:").
    /// </summary>
    public static class Constants
    {
        public const TraceCategory TraceCategory = NORRIRA.Core.Trace.TraceCategory.Data;

        public const string HyphenCharacter = "-";

        public const char SpaceCharacter = ' ';

        public const string Dashs = "-";

        public const string PercentageSymbol = "%";

        public const string Bytes = "Bytes";

        public const string BandwidthUnit = "bits/sec";

        public const string MillisecondUnit = "ms";

        public const string NA = "N/A";

        public const string ServerSummaryReportTag = "Server Report:";

        public const string IperfIdentificationColumnContent = "[ ID]";

        public const string TransferBandwidthColumnTitle = "Transfer";

        public const string TransferBandwidthColumnTitleSpan = "Bandwidth";

        public const string ModuleKeyword = "iperf";

        public const string PortKeyword = "port";

        public const string CommandErrorDescription = "error";

        public const string Error = "error";

        public const string Failed = "failed";

        public const string IxnoTiaUdpStartCommandArgument = "-u";

        public const string IperfVersionStarting = "iperf version";

        public const string IperfIdentifier = "iperf";

        public const string IperfExecuterLabel = "Iperf";

        public const string IperfCommand = "iperf.exe";

        public const string Iperf205 = "2.0.5";

        public const string InitializingExecuter = "Initializing the iperf executer.";

        public const string ExceptionFromeBandwidth = "Exception from the bandwidth test: ";
    }
}
