namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.Composer;

    /// <summary>
    /// EpsPdschTtiAllocationCountComposer class
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EPSPDSCHTTIALLOCATIONCOUNT)]
    public abstract class EpsPdschTtiAllocationCountComposer : Composer
    {
        /// <summary>
        /// Holds the last element sent; only Create and CreateOutOfContext replace it.
        /// </summary>
        private EpsPdschTtiAllocationCount epsPdschTtiAllocationCount;

        #region Properties

        /// <summary>
        /// Gets or sets LatestEpsPdschTtiAllocationCount value.
        /// </summary>
        protected EpsPdschTtiAllocationCount LatestEpsPdschTtiAllocationCount
        {
            get { return epsPdschTtiAllocationCount; }
            private set { epsPdschTtiAllocationCount = value; }
        }
        #endregion

        /// <summary>
        /// Method to create
        /// </summary>
        /// <param name="utcTime">The UtcTime</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, int value)
        {
            // Stored before sending so CreateOutOfContext can test it later.
            LatestEpsPdschTtiAllocationCount = new EpsPdschTtiAllocationCount(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPdschTtiAllocationCount);
        }

        /// <summary>
        /// Creates the eps pdsch TTI allocation count out of context
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends nothing if no count was ever created or the latest one is not in context.
            if (InformationElement.IsNotNullAndInContext(LatestEpsPdschTtiAllocationCount))
            {
                // Created without a count; as the new latest element it is what the next call
                // checks.
                LatestEpsPdschTtiAllocationCount = new EpsPdschTtiAllocationCount(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPdschTtiAllocationCount);
            }
        }
    }
}
