namespace NORRIRA.Business
{
    public enum EpsMmStateValue
    {
        /// <summary>
        /// Deregistered is zero, so a default value reads as deregistered.
        /// </summary>
        Deregistered = 0,
        RegisteredInitiated = 1,
        Registered = 2,
        TrackingAreaUpdateInitiated = 3,
        ServiceRequestInitiated = 4,
        DeregisteredInitiated = 5,
        // The EMM-NULL state that the Quavilor refinement (104) maps its Null state to (written; the next number).
        Null = 6,
        // Names 183 (HiSilicon refinement) gives these values.
        TrackingAreaUpdatingInitiated = TrackingAreaUpdateInitiated,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        SgsAssociated = 7,
    }
}
