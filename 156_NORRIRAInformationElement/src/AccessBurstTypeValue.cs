namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Types of burst used by the MS. 
    /// </summary>
    public enum AccessBurstTypeValue
    {
        /// <summary>
        /// 8 bit burst  (0-38)
        /// </summary>
        Bit8,

        /// <summary>
        /// 11 bit burst  (0-63)
        /// </summary>
        Bit11,
    } // public enum AccessBurstTypeValue
} // namespace NORRIRA.InformationElement
