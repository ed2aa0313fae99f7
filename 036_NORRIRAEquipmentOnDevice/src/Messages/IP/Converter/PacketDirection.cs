namespace NORRIRA.Equipment.OnDevice.Messages.IP.Converter
{
    /// <summary>
    /// Flags to specify whether in WI-Fi log is uplink or downlink.
    /// </summary>
    internal enum PacketDirection : byte
    {
        /// <summary>
        /// To specify whether the packet is uplink.
        /// </summary>
        Uplink = 0x01,

        /// <summary>
        /// To specify whether the packet is downlink.
        /// </summary>
        Downlink = 0x02
    }
}
