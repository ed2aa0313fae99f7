namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Same members in the same order as LabelManagerType: Default, RealTime, PostProcessing.
    /// </summary>
    public enum PublisherType
    {
        Default,
        RealTime,
        PostProcessing,

        // The publisher of a producer's containers that 154's route search asks the container for; no publisher
        // manager is registered under this name.
        Producer
    }
}
