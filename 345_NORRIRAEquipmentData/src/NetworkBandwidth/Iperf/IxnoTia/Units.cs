namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.IxnoTia
{
    /// <summary>
    /// The units that iperf prints in its report lines (the class stood nowhere; written from the UDP parser, its caller,
    /// with iperf 2's unit texts).
    /// </summary>
    internal static class Units
    {
        internal const string Sec = "sec";

        internal const string Percent = "%";

        internal const string Byte = "Bytes";

        internal const string KByte = "KBytes";

        internal const string Mbps = "Mbits/sec";
    }
}
