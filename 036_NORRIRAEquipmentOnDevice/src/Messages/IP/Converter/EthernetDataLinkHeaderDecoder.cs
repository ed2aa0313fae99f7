namespace NORRIRA.Equipment.OnDevice.Messages.IP.Converter
{
using System.Collections.Generic;
using NORRIRA.Business;

/// <summary>
/// Class as defined in 
/// http://www.tcpdump.org/linktypes/LINKTYPE_ETHERNET.html .
/// </summary>
internal class EthernetDataLinkHeaderDecoder : IDataLinkHeaderDecoder
{
    /// <summary>Offsets and sizes of the MAC header fields in bytes
    /// (the 48 bit addresses are 6 bytes long).
    /// </summary>    
    const int EthernetMacDestinationAddressOffset = 0;
    const int EthernetMacSourceAddressOffset = 6;

    /// <summary>
    /// The EtherType follows the two 6-byte addresses, so it starts at byte 12 and the header is 14
    /// bytes.
    /// </summary>
    const int EthernetEtherTypeOffset = EthernetMacSourceAddressOffset + 6;
    const int EtherTypeDataLength = sizeof(ushort);

    private readonly HashSet<EthernetAddress> localMacAddresses;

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
        if (data == null)
        {
            return false;
        }

        // This needs 14 bytes from headerStartIndex, so a start of 16 needs an array of at least
        // 30 bytes. On false, the properties keep the values of the previous call.
        if (data.Length < headerStartIndex + EthernetEtherTypeOffset + EtherTypeDataLength)
        {
            return false;
        }

        MacDestinationAddress = new EthernetAddress(data, headerStartIndex + EthernetMacDestinationAddressOffset);
        MacSourceAddress = new EthernetAddress(data, headerStartIndex + EthernetMacSourceAddressOffset);
        EtherType = new byte[EtherTypeDataLength];
        System.Array.Copy(data, headerStartIndex + EthernetEtherTypeOffset, EtherType, 0, EtherTypeDataLength);

        return true;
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
    /// Gets the length of the header
    /// </summary>
    public int HeaderLength
    {
        get
        {
            return EthernetEtherTypeOffset + EtherTypeDataLength;
        }
    }

    /// <summary>
    /// Gets the direction of the packet.
    /// </summary>
    /// <returns>The direction of the packet.
    /// </returns>
    public PacketDirection GetPacketDirection(byte[] pcapRecord)
    {
        // Direction comes from the source address stored by the last ExtractHeaderInfo call.
        // Before any successful call it is null and the result is Downlink. Only a local source
        // counts as Uplink.
        PacketDirection result = PacketDirection.Downlink;

        if (MacSourceAddress != null && localMacAddresses.Contains(MacSourceAddress))
        {
            result = PacketDirection.Uplink;
        }

        return result;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="EthernetDataLinkHeaderDecoder"/> class.
    /// </summary>
    /// <param name="localMacAddresses">Mac address of the equipment.</param>
    internal EthernetDataLinkHeaderDecoder(HashSet<EthernetAddress> localMacAddresses)
    {
        // The set is kept by reference, so later changes to it change which sources count as
        // uplink.
        this.localMacAddresses = localMacAddresses;
    }
}
}
