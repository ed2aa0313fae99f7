/*
 * Gives MM state codes names as an enum whose values run from -1 to 26, with gaps where no member
 * is defined.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    public enum MmStateValue
    {
        /// <summary>
        /// This is the only negative member, so it never collides with a real code; no member has
        /// 7, 8, 15, 16, 18 or 19, and a cast of those numbers yields an unnamed value.
        /// </summary>
        None = -1,
        InitialState = 0,
        SuccessfulLocationUpdate = 1,
        NotUpdated = 2,
        MmWaitingT3210Running = 3,
        RrCollectingOrNoNetwork = 4,
        LlBusyPlmnScanningUpdateShouldWait = 5,
        RrConnectionExistAndMmConnection = 6,
        RrConnectionExistButNoMmConnection = 9,
        LocationUpdateProcedureReject = 10,
        LocationAreaOrPlmnNotAllowed = 11,
        EmergencyOnly = 12,
        RrConnectionForLocationUpdateRequested = 13,
        RrConnectionForMmRequested = 14,
        RrConnectionAborted = 17,
        SuccessfulCombinedLocationUpdate = 20,
        CombinedRegInitiatedByGmm = 21,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        Service_Limited = 22,
        Service_Normal = 23,
        Imsi_Detached = 24,
        Imsi_Attached = 25,
        Service_No_Imsi = 26,
    }
}
