namespace NORRIRA.Equipment.OnDevice.Messages.IP.Converter
{
/// <summary>
/// This only exposes the fixed 24-byte length of the global header that starts a pcap file.
/// </summary>
internal class PcapGlobalHeader
{
    /// <summary>
    /// Contains the number of bytes of the global header that is located at the beginning of the pcap file.
    /// </summary>
    private const int GlobalHeaderLength = 24;

    /// <summary>
    /// Gets the length of the PCAP header.
    /// </summary>
    internal static int HeaderLength
    {
        get { return GlobalHeaderLength; }
    }
}
}
