namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using Business;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.Composer;

    /// <summary>
    /// EpsPdschPhysicalThroughputPerTordaRioposer class
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EPSPDSCHPHYSICALTHROUGHPUTPERCARRIER)]
    public abstract class EpsPdschPhysicalThroughputPerTordaRioposer : Composer
    {
        /// <summary>
        /// Holds the last element this composer sent; only Create and CreateOutOfContext replace
        /// it.
        /// </summary>
        private EpsPdschPhysicalThroughputPerCarrier epsPdschPhysicalThroughputPerCarrier;
        #region Properties

        /// <summary>
        /// Gets or sets LatestEpsPdschPhysicalThroughputPerCarrier value.
        /// </summary>
        protected EpsPdschPhysicalThroughputPerCarrier LatestEpsPdschPhysicalThroughputPerCarrier
        {
            get { return this.epsPdschPhysicalThroughputPerCarrier; }
            private set { this.epsPdschPhysicalThroughputPerCarrier = value; }
        }
        #endregion

        /// <summary>
        /// Method to create
        /// </summary>
        /// <param name="utcTime">The UtcTime</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, IEnumerable<Throughput> value)
        {
            // Stored before sending so that a later CreateOutOfContext call can test it.
            LatestEpsPdschPhysicalThroughputPerCarrier = new EpsPdschPhysicalThroughputPerCarrier(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPdschPhysicalThroughputPerCarrier);
        }

        /// <summary>
        /// Creates the eps pdsch physical throughput per carrier out of context
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends nothing when no element has been created yet or the latest one is not in
            // context.
            if (InformationElement.IsNotNullAndInContext(LatestEpsPdschPhysicalThroughputPerCarrier))
            {
                // Built without a value; it replaces the latest element, so the next call tests
                // this one instead.
                LatestEpsPdschPhysicalThroughputPerCarrier = new EpsPdschPhysicalThroughputPerCarrier(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPdschPhysicalThroughputPerCarrier);
            }
        }
    }
}
