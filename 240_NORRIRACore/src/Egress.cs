namespace NORRIRA.Core
{
    /// <summary>
    /// Whether a causality may leave the process (egress) or stays inside it.
    /// </summary>
    public enum Egress
    {
        /// <summary>The causality may go out.</summary>
        Enabled,

        /// <summary>The causality comes from mediator calls and does not go out.</summary>
        MediatorCalls,
    }
}
