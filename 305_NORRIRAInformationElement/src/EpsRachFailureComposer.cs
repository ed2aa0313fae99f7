namespace NORRIRA.InformationElement
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;

    /// <summary>
    /// The composer of the EpsRachFailure InformationElement.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsRachFailure)]
    public abstract class EpsRachFailureComposer : Composer
    {
        /// <summary>
        /// Creates an EpsRachFailure InformationElement.
        /// </summary>
        /// <param name="utcTime">The timestamp defining when the value occured.</param>
        protected void Create(UtcTime utcTime)
        {
            this.Send(new EpsRachFailure(utcTime, base.ProviderInstanceIdentity));
        }
    }
}
