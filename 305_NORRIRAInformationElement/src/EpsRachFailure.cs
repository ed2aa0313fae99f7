namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The EpsRachFailure InformationElement.
    /// </summary>
    public sealed partial class EpsRachFailure : Event<EpsRachFailure, NotApplicable>
    {
        /// <summary>
        /// Gets a human readable representation of the value.
        /// </summary>
        /// <returns>The value as a string.</returns>
        public override string ToString()
        {
            return string.Empty;
        }
    }
}
