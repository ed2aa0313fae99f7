namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Same members in the same order as LabelManagerType: Default, RealTime, PostProcessing.
    /// </summary>
    public enum PublisherType
    {
        Default,
        RealTime,
        PostProcessing
    }
}
