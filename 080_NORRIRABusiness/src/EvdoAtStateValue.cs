namespace NORRIRA.Business
{
    public enum EvdoAtStateValue
    {
        /// <summary>
        /// Invalid is -1, so a zero default reads as Inactive.
        /// </summary>
        Invalid = -1,
        Inactive = 0,
        Acquisition = 1,
        Sync = 2,
        Idle = 3,
        Access = 4,
        Connected = 5,
        // Names that information element part 230 uses (added by ieenums.py; numbers and aliases are guesses).
        InitializingHardware = 6,
        InitializingWithHdr = 7,
        NoModemDataAvailable = 8,
        NoModemDataUnknown = 9,
        WaitingForModemPortResponse = 10,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Pilot = 11,
        Suspend = 12,
        TrafficChannelNormalOperation = 13,
        Lost = 14,
        UNKNOWN = 15,
        ExchangingTraffic = 16,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        IsNotEvdoService = 17,
        IsUpdatingEvdoService = 18,
        EOSAcquisition = 19,
        ConnectionEstablished = 20,
        Fingerassignment = 21,
        Trafficassigned = 22,
        RouteUpdate = 23,
        DormantIdle = 24,
        ConnectionOpen = 25,
        ATSTATE_OPEN = 26,
        ATSTATE_CLOSING = 27,
        EvdoMonitor = 28,
        EvdoBestAcitivePN = 29,
        EvdoTraffic = 30,
        Session = 31,
        OperationalSynchronization = 32,
        PersonalMultiAccessChannel = 33,
        OperationalTraffic = 34,
        OperationalIdle = 35,
        Tc = 36,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        InTraffic = 37,
        // Names that 337 (VIA refinement) uses (aliases of the member they name, else new numbers; guesses).
        Null = 38,
        Connecting = 39,
        Active = 40,
        Closing = 41,
        Initial = 42,
    }
}
