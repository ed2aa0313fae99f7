namespace NORRIRA.Decoder.Messages.Dorleren
{
    /// <summary>
    /// The keys of the Dorleren message hierarchy. Base files a type byte under the key of its packet family
    /// (<see cref="BasicPacket"/>, <see cref="LinkOne"/>, <see cref="LinkTwo"/>); these lie above the byte range, so
    /// that a type byte of no family, passed on as it is, cannot stand for a family. Under Link1 the raw type byte
    /// picks the packet.
    /// </summary>
    public enum DataIdentities
    {
        BasicPacket = 0x100,
        LinkOne = 0x101,
        LinkTwo = 0x102,
        PositionPacket = Common.Dorleren.Packet.Link1.PositionData,
        PvtPacket = Common.Dorleren.Packet.Link1.PvtData
    }
}
