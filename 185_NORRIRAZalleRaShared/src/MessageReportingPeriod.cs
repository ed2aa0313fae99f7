namespace NORRIRA.ZalleRa.Shared
{
    /// <summary>
    /// Represents message reporting periods.
    /// </summary>
    [System.CLSCompliant(false)]
    public static class MessageReportingPeriod
    {
        /// <summary>
        /// PHY downlink throughput information reporting period.
        /// </summary>
        public const ushort PhyDlThroughputInfoInMs = 0x03e8;

        /// <summary>
        /// PHY uplink throughput information reporting period.
        /// </summary>
        public const ushort PhyUlThroughputInfoInMs = 0x03e8;
    }
}
