namespace NORRIRA.Equipment.PCTEL.Application
{
    /// <summary>
    /// All messages that relate to a measurement by a scan API will inherit this interface. The messages that 
    /// will not inherit this interface are SetConfiguration, ScanConfiguration, GetStatus and reports (GPSData,
    /// and so on).
    /// </summary>
    public interface IScanMessage
    {
        /// <summary> The Scan Number will allow the host to match a set of parameters sent to the
        /// scanner with resulting measurements. If the Scan Number matches a scan
        /// that is still pending in the scanner then the request is interpreted as a request to stop
        /// the pending scan. </summary>
        /// <remarks>  Value will be non-zero and unique for a specific port and device if the scanner
        /// is running. Value will be zero if the scanner is stopped.</remarks>
        short ScanNumber { get; }
    }
}
