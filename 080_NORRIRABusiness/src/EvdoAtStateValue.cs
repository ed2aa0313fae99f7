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
    }
}
