namespace NORRIRA.Refinement.Utility.Event.Handover
{
    /// <summary>
    /// Intersystem handover type
    /// </summary>
    public enum IntersystemHandoverType
    {
        /// <summary>
        /// Unspecified is zero, so a default-initialized value reads as Unspecified.
        /// </summary>
        Unspecified,
        PacketSwitchedHandover,
        SrvccHandover,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Hsi = 3,
    }
}
