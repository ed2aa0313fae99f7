namespace NORRIRA.InformationElement
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;

    /// <summary>
    /// The composer of the EpsRachSuccess InformationElement.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsRachSuccess)]
    public abstract class EpsRachSuccessComposer : Composer
    {
        /// <summary>
        /// Creates an EpsRachSuccess InformationElement.
        /// </summary>
        /// <param name="utcTime">The timestamp defining when the value occured.</param>
        protected void Create(UtcTime utcTime)
        {
            this.Send(new EpsRachSuccess(utcTime, base.ProviderInstanceIdentity));
        }
    }
}
