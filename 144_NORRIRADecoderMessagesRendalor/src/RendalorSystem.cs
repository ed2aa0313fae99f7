namespace NORRIRA.Decoder.Messages.Rendalor
{
    /// <summary>
    /// Enumeration for Rendalor system
    /// </summary>
    public enum RendalorSystem : int
    {
        /// <summary>
        /// WCDMA system
        /// </summary>
        Wcdma = 0,

        /// <summary>
        /// GSM system
        /// </summary>
        Gsm,

        /// <summary>
        /// Invalid system
        /// </summary>
        InvalidSystem = 99
    }
}
