namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The two-valued property GPRS GMM state value enumeration.
    /// </summary>
    public enum TvpGmmStateValue
    {
        /// <summary>
        /// GMM state is DEREGISTERED.
        /// </summary>
        Deregistered,

        /// <summary>
        /// GMM state is DEREGISTERED.NO-CELL-AVAILABLE.
        /// </summary>
        NoNormalCell,

        /// <summary>
        /// GMM state is DEREGISTERED.ATTACH-PENDING.
        /// </summary>
        RegistrationInitiated,

        /// <summary>
        /// GMM state is REGISTERED.
        /// </summary>
        Registered,

        /// <summary>
        /// GMM state is DEREGISTERED.NORMAL-SERVICE.ROUTING-AREA-UPDATE-PENDING.
        /// </summary>
        RoutingAreaUpdateInitiated,

        /// <summary>
        /// GMM state is REGISTERED.DEREGISTER-PENDING.
        /// </summary>
        DeregistrationInitiated,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        Null = 6,
        RegisteredInitiated = 7,
        DeregisteredInitiated = 8,
        RoutingAreaUpdatingInitiated = 9,
    } // public enum TvpGmmStateValue
} // namespace NORRIRA.InformationElement
