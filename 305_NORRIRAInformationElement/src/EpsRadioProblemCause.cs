namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The EpsRadioProblemCause InformationElement.
    /// </summary>
    public sealed partial class EpsRadioProblemCause : Event<EpsRadioProblemCause, EpsRadioProblemCauseValue>
    {
        /// <summary>
        /// Gets the EpsRadioProblemCauseValue of the InformationElement.
        /// </summary>
        [ExportedProperty]
        public EpsRadioProblemCauseValue EpsRadioProblemCauseValue
        {
            get
            {
                return this.Value;
            }
        }

        /// <summary>
        /// Gets a human readable representation of the value.
        /// </summary>
        /// <returns>The value as a string.</returns>
        public override string ToString()
        {
            if (this.IsValid())
            {
                return this.Value.StringValue();
            }

            return string.Empty;
        }
    }
}
