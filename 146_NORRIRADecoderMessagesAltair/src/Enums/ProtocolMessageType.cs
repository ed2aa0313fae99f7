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
        UplinkNasMessages = 1245191
    }
}
