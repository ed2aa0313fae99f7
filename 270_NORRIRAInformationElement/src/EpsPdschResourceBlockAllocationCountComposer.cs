namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.Composer;

    /// <summary>
    /// EpsPdschResourceBlockAllocationCountComposer class
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EPSPDSCHRESOURCEBLOCKALLOCATIONCOUNT)]
    public abstract class EpsPdschResourceBlockAllocationCountComposer : Composer
    {
        /// <summary>
        /// The LatestEpsPdschResourceBlockAllocationCount.
        /// </summary>
        private EpsPdschResourceBlockAllocationCount epsPdschResourceBlockAllocationCount;
        #region Properties

        /// <summary>
        /// Gets or sets LatestEpsPdschResourceBlockAllocationCount value.
        /// </summary>
        protected EpsPdschResourceBlockAllocationCount LatestEpsPdschResourceBlockAllocationCount
        {
            get { return epsPdschResourceBlockAllocationCount; }
            private set { epsPdschResourceBlockAllocationCount = value; }
        }
        #endregion

        /// <summary>
        /// Method to create
        /// </summary>
        /// <param name="utcTime">The UtcTime</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, int value)
        {
            // Stored before sending so CreateOutOfContext can later test whether the last element
            // is in context.
            LatestEpsPdschResourceBlockAllocationCount = new EpsPdschResourceBlockAllocationCount(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPdschResourceBlockAllocationCount);
        }

        /// <summary>
        /// Creates the eps pdsch serving cell RB allocation count out of context
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends nothing if no count was ever created or the latest one is not in context.
            if (InformationElement.IsNotNullAndInContext(LatestEpsPdschResourceBlockAllocationCount))
            {
                // Created without a count; replacing the latest element means the next call checks
                // this one.
                LatestEpsPdschResourceBlockAllocationCount = new EpsPdschResourceBlockAllocationCount(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPdschResourceBlockAllocationCount);
            }
        }
    }
}
