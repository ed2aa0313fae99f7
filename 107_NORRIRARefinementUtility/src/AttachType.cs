namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// The attach type value.
    /// </summary>
    public enum AttachType
    {
        /// <summary>
        /// None attach type.
        /// </summary>
        None,

        /// <summary>
        /// EPS attach type.
        /// </summary>
        EpsAttach,

        /// <summary>
        /// Combined EPS/IMSI attach type.
        /// </summary>
        CombinedEpsImsiAttach,

        /// <summary>
        /// Not used.
        /// </summary>
        NotUsed = 6,

        /// <summary>
        /// Still not used.
        /// </summary>
        NotUsed2,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Illegal = 8,
    }
}
