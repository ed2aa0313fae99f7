namespace NORRIRA.Domain.Components
{
    /// <summary>
    /// Forward declaration of the two label managers available
    /// </summary>
    public enum LabelManagerType
    {
        /// <summary>
        /// Let the system decide
        /// </summary>
        Default,
        /// <summary>
        /// This is a live or recording system
        /// </summary>
        RealTime,
        /// <summary>
        /// This is postprocessing
        /// </summary>
        PostProcessing,
    }
}
