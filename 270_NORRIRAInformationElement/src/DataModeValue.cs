namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the data modes.
    /// </summary>
    public enum DataModeValue
    {
        /// <summary>
        /// No data mode
        /// </summary>
        None = 0,

        /// <summary>
        /// General Packet Radio Service
        /// </summary>
        Gprs = 1,

        /// <summary>
        /// Enhanced Data Rates for GSM Evolution
        /// </summary>
        Edge = 2,

        /// <summary>
        /// Circuit Switch data
        /// </summary>
        Csd = 3,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Packet = 4,
        Unknown = 5,
    }
}
