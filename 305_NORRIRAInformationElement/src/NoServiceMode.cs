namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Event reporting that no service is available
    /// </summary>
    public sealed partial class NoServiceMode : Event<NoServiceMode, NotApplicable>
    {
        /// <summary>
        /// Converts into a string
        /// </summary>
        /// <returns>The string representation</returns>
        public override string ToString()
        {
            // The event carries no data, so it prints as an empty string rather than its type
            // name.
            return string.Empty;
        }
    }
}
