namespace NORRIRA.Equipment.PCTEL.Application.Response.Status
{
    /// <summary>
    /// Status values for requested layer 3 message.
    /// </summary>
    public enum Layer3Message
    {
        Normal = 0,
        NormalCCH,
        NormalDCCH,
        NormalCBCH,
        MessageNotFound,
        /// <summary>
        /// Normal + 0x80 gives 0x80, keeping failure apart from implicit codes 0-4.
        /// </summary>
        CrcFailure = Normal + 0x80
    }
}
