/*
 * Publishes TdscdmaHsMacPduTotalRetransmissionCount elements for a derived composer and keeps the
 * latest one it sent. Create sends an element holding a count. CreateOutOfContext sends an element
 * built without a value, but only when the static IsNotNullAndInContext check passes for the
 * latest element.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsMacPduTotalRetransmissionCount)]
    public abstract class TdscdmaHsMacPduTotalRetransmissionCountComposer : Composer
    {
        #region Fields :: Private

        /// <summary>
        /// Null until Create first runs.
        /// </summary>
        private TdscdmaHsMacPduTotalRetransmissionCount latestTdscdmaHsMacPduTotalRetransmissionCount;

        #endregion

        #region Methods :: Protected

        protected void Create(UtcTime utcTime, int value)
        {
            // Stored before Send so the property always reflects the last element sent.
            LatestTdscdmaHsMacPduTotalRetransmissionCount = new TdscdmaHsMacPduTotalRetransmissionCount(utcTime, ProviderInstanceIdentity, value);

            Send(LatestTdscdmaHsMacPduTotalRetransmissionCount);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The helper receives the latest element, which may still be null; if the check fails,
            // nothing is stored or sent.
            if (TdscdmaHsMacPduTotalRetransmissionCount.IsNotNullAndInContext(LatestTdscdmaHsMacPduTotalRetransmissionCount))
            {
                LatestTdscdmaHsMacPduTotalRetransmissionCount = new TdscdmaHsMacPduTotalRetransmissionCount(utcTime, ProviderInstanceIdentity);

                Send(LatestTdscdmaHsMacPduTotalRetransmissionCount);
            }
        }

        #endregion

        #region Properties :: Protected

        protected TdscdmaHsMacPduTotalRetransmissionCount LatestTdscdmaHsMacPduTotalRetransmissionCount
        {
            get { return latestTdscdmaHsMacPduTotalRetransmissionCount; }
            private set { latestTdscdmaHsMacPduTotalRetransmissionCount = value; }
        }

        #endregion
    }
}
