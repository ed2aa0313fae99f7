namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The cell's network control value enumeration.
    /// </summary>
    public enum NetworkControlOrderValue
    {
        /// <summary>
        /// Unknown value.
        /// </summary>
        Unknown = 255,

        /// <summary>
        /// NCO is not present in the system information
        /// </summary>
        NetworkControl0 = 0,

        /// <summary>
        /// NCO is present in the system information
        /// </summary>
        NetworkControl1 = 1,

        /// <summary>
        /// NCO is present in the system information. Enhanced measurement reporting also needed
        /// </summary>
        NetworkControl2 = 2,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        NetworkControlOrderIsNc2 = NetworkControl2,
    } // public enum NetworkControlOrderValue
} // namespace NORRIRA.InformationElement
