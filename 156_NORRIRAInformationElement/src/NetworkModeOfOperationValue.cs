namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The cell's network mode of operation value enumeration.
    /// </summary>
    public enum NetworkModeOfOperationValue
    {
        /// <summary>
        /// Unknown value.
        /// </summary>
        Unknown = 255,

        /// <summary>
        /// Cell Reselection<BR/>
        /// Network Assisted routed through PC interface<BR/>
        /// No paging procedure for CS services<BR/>
        /// </summary>
        NetworkModeOfOperation1 = 0,

        /// <summary>
        /// Cell Reselection<BR/>
        /// Network Assisted routed directly to MSC<BR/>
        /// No paging procedure for CS services<BR/>
        /// </summary>
        NetworkModeOfOperation2 = 1,

        /// <summary>
        /// Cell Reselection<BR/>
        /// Network Assisted routed directly to MSC<BR/>
        /// Paging procedure needed for CS services<BR/>
        /// </summary>
        NetworkModeOfOperation3 = 2,
    } // public enum NetworkModeOfOperationValue
} // namespace NORRIRA.InformationElement
