namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The EpsAnrNeighborReported InformationElement.
    /// </summary>
    public sealed partial class EpsAnrNeighborReported : Event<EpsAnrNeighborReported, EpsAnrNeighborReportedValue>
    {
        /// <summary>
        /// Gets the AutomaticNeighbourRelation of the InformationElement.
        /// </summary>
        [ExportedProperty]
        public EpsAnrNeighborReportedValue AutomaticNeighbourRelation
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
            return this.Value.StringValue();
        }
    }
}
