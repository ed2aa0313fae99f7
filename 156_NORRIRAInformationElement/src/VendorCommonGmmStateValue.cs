namespace NORRIRA.InformationElement
{
    public enum VendorCommonGmmStateValue
    {
        Invalid = 99,

        /// <summary>
        /// GMM state is DEREGISTERED.
        /// </summary>
        NoGprs = 0,

        /// <summary>
        /// Mm state is IDLE.
        /// </summary>
        Idle = 1,

        /// <summary>
        /// GMM state is READY.
        /// </summary>
        Ready = 2,

        /// <summary>
        /// GMM state is STANDBY.
        /// </summary>
        Standby = 3,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        Deregistered = 100,
        RegisteredInitiated = 101,
        Registered = 102,
        READY = Ready,
        STANDBY = Standby,
        Null = 103,
        // Names 183 (HiSilicon refinement) gives these values (Deregistered above serves it too).
        Unknown = Invalid,
        Detached = 104,
        Registering = 105,
        Searching = 106,
    } // public enum VendorCommonGmmStateValue
}
