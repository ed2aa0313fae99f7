namespace NORRIRA.Decoder.Messages.Altair.Enums
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// LTE protocol message types.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1008", Target = "ProtocolMessageType", Justification = "This is acceptable")]
    public enum ProtocolMessageType
    {
        DownlinkRrcSystemInformationMessage = 786440,
        DownlinkRrcSystemPagingMessage = 786441,
        DownlinkRrcMessage = 65539,
        UplinkRrcMessage = 65537,
        DownlinkNasMessages = 1245192,
        UplinkNasMessages = 1245191,

        // The names the layer 3 base (AltairL3MessageBase) identifies the protocol messages by, matched to the members
        // above by the direction it gives each and how it reads it (guesses): the transparent channel messages (BCCH,
        // PCCH) are the system information and paging ones, the PDUs the RRC ones, the sniffed ones the NAS ones.
        Transparent = DownlinkRrcSystemInformationMessage,
        TransparentEx = DownlinkRrcSystemPagingMessage,
        DlPdu = DownlinkRrcMessage,
        UlPdu = UplinkRrcMessage,
        SniffTx = UplinkNasMessages,
        SniffRx = DownlinkNasMessages,
        // A NAS message with no direction of its own; its number stands nowhere (invented: the NAS group's base).
        Nas = 1245184
    }
}
