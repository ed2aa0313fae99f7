namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Event reporting a radio service failure
    /// </summary>
    public sealed partial class RadioServiceFailure : Event<RadioServiceFailure, NotApplicable>
    {
        /// <summary>
        /// Converts into a string
        /// </summary>
        /// <returns>The string representation</returns>
        public override string ToString()
        {
            // The failure carries no data, so it prints as an empty string instead of its type
            // name.
            return string.Empty;
        }
    }
}
