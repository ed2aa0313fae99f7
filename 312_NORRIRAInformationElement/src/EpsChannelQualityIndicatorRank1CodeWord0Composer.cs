/*
 * Builds rank-1 code word 0 elements for derived composers and sends them on. It also remembers
 * the most recent one it sent. Create always builds and sends an element that carries a value.
 * CreateOutOfContext sends a valueless element only after an in-context element, so each Create is
 * followed by at most one out-of-context send.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EpsChannelQualityIndicatorRank1CodeWord0)]
    public abstract class EpsChannelQualityIndicatorRank1CodeWord0Composer : Composer
    {
        #region Protected Methods

        protected void Create(UtcTime utcTime, IDictionary<int, byte> value)
        {
            LatestEpsChannelQualityIndicatorRank1CodeWord0 = new EpsChannelQualityIndicatorRank1CodeWord0(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsChannelQualityIndicatorRank1CodeWord0);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // If nothing was ever created, or the last element is already out of context, nothing
            // is sent.
            if (LatestEpsChannelQualityIndicatorRank1CodeWord0 != null && LatestEpsChannelQualityIndicatorRank1CodeWord0.InContext)
            {
                // Built without a value, so it marks the loss of context at this time.
                LatestEpsChannelQualityIndicatorRank1CodeWord0 = new EpsChannelQualityIndicatorRank1CodeWord0(utcTime, ProviderInstanceIdentity);

                Send(LatestEpsChannelQualityIndicatorRank1CodeWord0);
            }
        }

        #endregion Protected Methods

        /// <summary>
        /// Holds the last element sent, and only the private setter changes it.
        /// </summary>
        private EpsChannelQualityIndicatorRank1CodeWord0 _infoElement;

        protected EpsChannelQualityIndicatorRank1CodeWord0 LatestEpsChannelQualityIndicatorRank1CodeWord0
        {
            get
            {
                return _infoElement;
            }
            private set
            {
                _infoElement = value;
            }
        }
    }
}
