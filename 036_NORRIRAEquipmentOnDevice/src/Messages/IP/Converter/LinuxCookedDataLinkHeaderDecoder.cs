namespace NORRIRA.Equipment.OnDevice.Messages.IP.Converter
{
using System;
using NORRIRA.Business;

/// <summary>
///  @def LINKTYPE_LINUX_SLL
/// Linux cooked capture encapsulation
///  @details This is the link-layer header type specified by pcap-linux.c for captures done in Linux 
///  using the cooked socket.
/// </summary>
internal class LinuxCookedDataLinkHeaderDecoder : IDataLinkHeaderDecoder
{
    /// <summary>
    /// The static field for an ethernet address consisting of all zeroes.
    /// </summary>
    private static readonly EthernetAddress AllZeroEthernetAddress;

    /// <summary>
    /// The static field for an ethernet address consisting of all ones.
    /// </summary>
    private static readonly EthernetAddress BroadcastEthernetAddress;
    
    /// <summary> 
    /// Defines whether to return an ethernet address of only 0:s or an ethernet address of only 1:s when 
    /// the method <see cref="ExtractHeaderInfo(byte[], int)"/> is invoked and the 
    /// <see cref= "MacDestinationAddress"/> property is returned.
    /// </summary>
    private readonly bool isBroadcastDestination;

    /// <summary>
    /// The source mac address offset.
    /// </summary>
    private const int LinuxCookedMacAddressOffset = 6;

    /// <summary>
    /// The two bytes at offset 14 are read as EtherType, so the header is 16 bytes.
    /// </summary>
    private const int LinuxCookedEtherTypeOffset = 14;

    /// <summary>
    /// Length of etherType.
    /// </summary>
    private const int EtherTypeDataLength = sizeof(ushort);

    /// <summary>
    /// Initializes static members of the <see cref="LinuxCookedDataLinkHeaderDecoder"/> class.
    /// </summary>
    static LinuxCookedDataLinkHeaderDecoder()
    {
        byte[] allZeroAddress = new byte[6];

        // Each EthernetAddress gets its own byte array, since the array is passed to it by reference.
        AllZeroEthernetAddress = new EthernetAddress(allZeroAddress);

        BroadcastEthernetAddress = new EthernetAddress(new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff });
    }

    /// <summary> 
    /// Extract information about the MAC header.
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="headerStartIndex">Start index of the header in the array.</param>
    /// <returns> 
    /// True if the Mac header info was succesfully extracted; False otherwise
    /// </returns>
    public bool ExtractHeaderInfo(byte[] data, int headerStartIndex)
    {
        // This needs 16 bytes from headerStartIndex, so a start of 16 needs an array of at least
        // 32 bytes. On false, the properties keep the values of the previous call.
        if (data != null && data.Length >= headerStartIndex + LinuxCookedEtherTypeOffset + EtherTypeDataLength)
        {
            // The destination is not read from data. Every instance returns one shared static
            // address, all ones or all zeros according to the constructor flag.
            MacDestinationAddress = isBroadcastDestination ? BroadcastEthernetAddress : AllZeroEthernetAddress;

            MacSourceAddress = new EthernetAddress(data, headerStartIndex + LinuxCookedMacAddressOffset);
            
            EtherType = new byte[EtherTypeDataLength];
            System.Array.Copy(
                data, 
                headerStartIndex + LinuxCookedEtherTypeOffset, 
                EtherType, 
                0, 
                EtherTypeDataLength);

            return true;
        }

        return false;
    }

    /// <summary>
    /// Gets the mac destination address.
    /// </summary>
    /// <value>The mac destination address.</value>
    public EthernetAddress MacDestinationAddress { get; private set; }

    /// <summary>
    /// Gets the mac source address.
    /// </summary>
    /// <value>The mac source address.</value>
    public EthernetAddress MacSourceAddress { get; private set; }

    /// <summary>
    /// Gets the type of the ether.
    /// </summary>
    /// <value>The type of the ether.</value>
    public byte[] EtherType { get; private set; }

    /// <summary>
    /// Gets the header length.
    /// </summary>
    public int HeaderLength
    {
        // This is always 16 bytes, whatever the data and whether or not extraction succeeded.
        get { return LinuxCookedEtherTypeOffset + EtherTypeDataLength; }
    }

    /// <summary>
    /// As specified in https://www.tcpdump.org/linktypes/LINKTYPE_LINUX_SLL.html
    /// the packet type field specifies whether the packet was sent to us (0)
    /// or sent by us (0x04); a packet sent by us is outgoing.
    /// </summary>
    /// <param name="pcapRecord">The pcap record.</param>
    /// <returns> The direction of the packet</returns>
    public PacketDirection GetPacketDirection(byte[] pcapRecord)
    {
        // This reads byte 17 counted from the start of pcapRecord, independent of headerStartIndex
        // and of the last extracted header. A null record, a record of 17 bytes or fewer, or any
        // value other than 0x04 gives Downlink.
        if (pcapRecord != null && pcapRecord.Length > 17)
        {
            return pcapRecord[17] == (byte)0x04 ? PacketDirection.Uplink : PacketDirection.Downlink;
        }

        return PacketDirection.Downlink;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="LinuxCookedDataLinkHeaderDecoder" /> class.
    /// </summary>
    /// <param name="broadcastDestination">If set to <c>true</c> the property <see 
    /// cref="MacDestinationAddress"/> will return an ethernet address consisting of all ones, otherwise 
    /// consisting of all zeroes .</param>
    internal LinuxCookedDataLinkHeaderDecoder(bool broadcastDestination = false)
    {
        // The flag is fixed for the life of the instance. The default false gives the all-zero
        // destination.
        this.isBroadcastDestination = broadcastDestination;
    }
}
}
