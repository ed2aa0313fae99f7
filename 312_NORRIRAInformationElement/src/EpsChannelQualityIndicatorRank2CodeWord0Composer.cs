/*
 * Lets derived composers publish rank-2 code word 0 elements and keeps the last one sent. Create
 * stamps the dictionary value with the time and provider identity, stores the element and sends
 * it. CreateOutOfContext sends a valueless element only when the previous element exists and is in
 * context. Repeated calls therefore send one out-of-context element until Create runs again.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EpsChannelQualityIndicatorRank2CodeWord0)]
    public abstract class EpsChannelQualityIndicatorRank2CodeWord0Composer : Composer
    {
        #region Protected Methods

        protected void Create(UtcTime utcTime, IDictionary<int, byte> value)
        {
            LatestEpsChannelQualityIndicatorRank2CodeWord0 = new EpsChannelQualityIndicatorRank2CodeWord0(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsChannelQualityIndicatorRank2CodeWord0);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skips sending when no element exists yet or when the latest one is already out of
            // context.
            if (LatestEpsChannelQualityIndicatorRank2CodeWord0 != null && LatestEpsChannelQualityIndicatorRank2CodeWord0.InContext)
            {
                LatestEpsChannelQualityIndicatorRank2CodeWord0 = new EpsChannelQualityIndicatorRank2CodeWord0(utcTime, ProviderInstanceIdentity);

                Send(LatestEpsChannelQualityIndicatorRank2CodeWord0);
            }
        }

        #endregion Protected Methods

        /// <summary>
        /// The latest element sent, changed only through the private setter of the property below.
        /// </summary>
        private EpsChannelQualityIndicatorRank2CodeWord0 _latestInfoElement;

        protected EpsChannelQualityIndicatorRank2CodeWord0 LatestEpsChannelQualityIndicatorRank2CodeWord0
        {
            get
            {
                return _latestInfoElement;
            }
            private set
            {
                _latestInfoElement = value;
            }
        }
    }
}
