namespace NORRIRA.Equipment.OnDevice.Messages.IP.Converter
{
    using NORRIRA.Business;
    using NORRIRA.Equipment.OnDevice.Messages.Enums;

    /// <summary>
    /// Interface Specifying the methods to be implemented by  the 
    /// DataLinkHeaderDecoder classes(IPv4HeaderDecoder,IPv6HeaderDecoder)
    /// </summary>
    internal interface IDataLinkHeaderDecoder
    {
        #region Methods

        /// <summary>
        /// Extracts the header info.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="headerStartIndex">Start index of the header.</param>
        /// <returns>If the packet is valid or not</returns>
        bool ExtractHeaderInfo(byte[] data, int headerStartIndex);

        /// <summary>
        /// Gets the packet direction.
        /// </summary>
        /// <param name="pcapRecord">The pcap record.</param>
        /// <returns>Packet direction.
        /// If the MAC destination address of the pcap record matches with the MAC address of the device 
        /// it represents the incoming packet and 
        /// if the MAC source address of the pcap record matches with the MAC address of the device 
        /// it represents the outgoing packet </returns>
        PacketDirection GetPacketDirection(byte[] pcapRecord);
        #endregion

        #region Properties

        /// <summary>
        /// Gets the MAC destination address.
        /// </summary>
        EthernetAddress MacDestinationAddress { get; }

        /// <summary>
        /// Gets the MAC source address.
        /// </summary>
        EthernetAddress MacSourceAddress { get; }

        /// <summary>
        /// Gets the ether type.
        /// </summary>
        byte[] EtherType { get; }

        /// <summary>
        /// Gets the length of the header.
        /// </summary>       
        int HeaderLength { get; }
        #endregion
    }
}
