namespace NORRIRA.Business
{
    public enum EvdoSearcherStateValue
    {
        Invalid = -1,
        Start = 0,
        Acquisition = 1,
        Synchronization = 2,
        Idle = 3,
        /// <summary>
        /// Not contiguous: Traffic is 4, declared after the idle substates at 58 to 63.
        /// </summary>
        IdleSuspended = 58,
        IdleBroadcast = 59,
        IdleOfs = 60,
        BroadcastAccess = 61,
        Sleep = 62,
        Reacquisition = 63,
        Traffic = 4,
        TrafficSuspended = 74,
        TrafficOfs = 76,
        // Names that information element part 270 uses (aliases; guesses).
        NotDefined = Invalid,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        InvalidState = Invalid,
        Disabled = 77,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        NotAvailable = 78,
        IDLE = Idle,
        Unknown = 79,
        Reset = 80,
        OutOfService = 81,
    }
}
