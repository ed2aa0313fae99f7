namespace NORRIRA.Business
{
    public enum CdmaSearcherStateValue
    {
        /// <summary>
        /// Invalid is -1, so a zero default reads as SearcherRawInit, not as invalid.
        /// </summary>
        Invalid = -1,
        SearcherRawInit = 0,
        SearcherDeepSleep = 1,
        SearcherCdmaInit = 2,
        SearcherAcquisition = 3,
        SearcherSync = 4,
        SearcherSlew = 5,
        SearcherPaging = 6,
        SearcherSleep = 7,
        SearcherTraffic = 8,
        SearcherUnslew = 9,
        SearcherPcg = 10,
        // Names that information element part 270 uses (aliases; guesses).
        UNKNOWN = Invalid,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        InvalidState = Invalid,
        Idle = 11,
        RecentlyDisabled = 12,
        PilotAcquisition = 13,
        SyncAcquisition = 14,
        Traffic = 15,
        TimingChange = 16,
        SystemAccess = 17,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Reset = 18,
        NotAvailable = 19,
        Unknown = UNKNOWN,
        OutOfService = 20,
    }
}
