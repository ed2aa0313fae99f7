namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// A composer for cells EARFCNs.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.IntersystemEpsNeighborEarfcn)]
    public abstract class IntersystemEpsNeighborEarfcnComposer : Composer
    {
        private IntersystemEpsNeighborEarfcn latestIntersystemEpsNeighborEarfcn;

        /// <summary>
        /// Creates the intersystem EPS neighbor EARFCN information element and sends it.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The EARFCNs.</param>
        protected void Create(UtcTime utcTime, IEnumerable<Earfcn> value)
        {
            this.LatestIntersystemEpsNeighborEarfcn = new IntersystemEpsNeighborEarfcn(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestIntersystemEpsNeighborEarfcn);
        }

        /// <summary>
        /// Creates the intersystem EPS neighbor EARFCN information element without values and sends it, in case the latest one is in context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestIntersystemEpsNeighborEarfcn))
            {
                this.LatestIntersystemEpsNeighborEarfcn = new IntersystemEpsNeighborEarfcn(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestIntersystemEpsNeighborEarfcn);
            }
        }

        protected IntersystemEpsNeighborEarfcn LatestIntersystemEpsNeighborEarfcn
        {
            get
            {
                return this.latestIntersystemEpsNeighborEarfcn;
            }

            private set
            {
                this.latestIntersystemEpsNeighborEarfcn = value;
            }
        }
    }
}
