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
        DeregisteredInitiated = 5
    }
}
