namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// For OPTION code 3 in the WCDMA, Is-2000 and Is-95 modes and OPTION code 8 in WCDMA mode only,
    /// this command specifies whether the C-2000 automatically decodes the Layer 3 message or only
    /// upon receiving a layer 3 Message request command on OPTION code 3 in the same modes and OPTION code 8 in WCDMA mode
    /// </summary>
    public enum MessageMode
    {
        /// <summary>
        /// Automatic is zero, so a default value decodes Layer 3 without a request.
        /// </summary>
        Automatic = 0,
        Manual = 1
    }
}
