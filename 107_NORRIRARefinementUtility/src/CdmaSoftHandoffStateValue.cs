namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// The state of soft handoff.
    /// </summary>
    public enum CdmaSoftHandoffStateValue
    {
        /// <summary>
        /// Default value.
        /// </summary>
        NotApplicable,

        /// <summary>
        /// If nothing is detected.
        /// </summary>
        NoSoftHandoff,

        /// <summary>
        /// If 2-way handoff.
        /// </summary>
        SoftHandoffTwoWay,

        /// <summary>
        /// If 3-way handoff.
        /// </summary>
        SoftHandoffThreeWay,

        /// <summary>
        /// If 4-way Handoff.
        /// </summary>
        SoftHandoffFourWay,

        /// <summary>
        /// If 5-way handoff.
        /// </summary>
        SoftHandoffFiveWay,

        /// <summary>
        /// If 6-way handoff.
        /// </summary>
        SoftHandoffSixWay
    }
}
