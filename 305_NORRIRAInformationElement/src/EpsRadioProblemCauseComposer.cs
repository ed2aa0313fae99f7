namespace NORRIRA.InformationElement
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;

    /// <summary>
    /// The composer of the EpsRadioProblemCause InformationElement.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsRadioProblemCause)]
    public abstract class EpsRadioProblemCauseComposer : Composer
    {
        /// <summary>
        /// Creates an EpsRadioProblemCause InformationElement.
        /// </summary>
        /// <param name="utcTime">The timestamp defining when the value occured.</param>
        /// <param name="value">The value of the EpsRadioProblemCauseValue property.</param>
        protected void Create(UtcTime utcTime, EpsRadioProblemCauseValue value)
        {
            this.Send(new EpsRadioProblemCause(utcTime, base.ProviderInstanceIdentity, value));
        }
    }
}
