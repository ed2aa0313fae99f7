namespace NORRIRA.InformationElement
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;

    /// <summary>
    /// The composer of the EpsAnrNeighborReported InformationElement.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsAnrNeighborReported)]
    public abstract class EpsAnrNeighborReportedComposer : Composer
    {
        /// <summary>
        /// Creates an EpsAnrNeighborReported InformationElement.
        /// </summary>
        /// <param name="utcTime">The timestamp defining when the value occured.</param>
        /// <param name="value">The value of the AutomaticNeighbourRelation property.</param>
        protected void Create(UtcTime utcTime, EpsAnrNeighborReportedValue value)
        {
            this.Send(new EpsAnrNeighborReported(utcTime, base.ProviderInstanceIdentity, value));
        }
    }
}
