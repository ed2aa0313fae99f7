namespace NORRIRA.Equipment.VIA.AT
{
    /// <summary>
    /// Possible values for AT command OPROT
    /// </summary>
    public enum PrefMode
    {
        /// <summary>
        /// Decode error
        /// </summary>
        Error = 99,

        /// <summary>
        /// Unknown
        /// </summary>
        None = 0,

        /// <summary>
        /// CDMA
        /// </summary>
        Cdma = 2,

        /// <summary>
        /// HDR
        /// </summary>
        Hdr = 4,

        /// <summary>
        /// Hybrid
        /// </summary>
        CdmaHdrHyrbid = 8
    }
}
