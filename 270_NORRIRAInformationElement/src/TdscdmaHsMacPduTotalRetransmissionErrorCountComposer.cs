/*
 * Publishes TdscdmaHsMacPduTotalRetransmissionErrorCount elements for a derived composer and
 * remembers the latest one it sent. Create sends an element holding a count. CreateOutOfContext
 * sends an element built without a value, but only when the static IsNotNullAndInContext check
 * passes for the latest element.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsMacPduTotalRetransmissionErrorCount)]
    public abstract class TdscdmaHsMacPduTotalRetransmissionErrorCountComposer : Composer
    {
        #region Fields :: Private

        /// <summary>
        /// Null until the first element is created; only the private setter of the property below
        /// writes it.
        /// </summary>
        private TdscdmaHsMacPduTotalRetransmissionErrorCount latestTdscdmaHsMacPduTotalRetransmissionErrorCount;

        #endregion

        #region Methods :: Protected

        protected void Create(UtcTime utcTime, int value)
        {
            // Assigned before Send so the property and the element last sent never differ.
            LatestTdscdmaHsMacPduTotalRetransmissionErrorCount = new TdscdmaHsMacPduTotalRetransmissionErrorCount(utcTime, ProviderInstanceIdentity, value);

            Send(LatestTdscdmaHsMacPduTotalRetransmissionErrorCount);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // If no element exists yet, or the latest one fails the check, the method returns
            // without storing or sending anything.
            if (TdscdmaHsMacPduTotalRetransmissionErrorCount.IsNotNullAndInContext(LatestTdscdmaHsMacPduTotalRetransmissionErrorCount))
            {
                LatestTdscdmaHsMacPduTotalRetransmissionErrorCount = new TdscdmaHsMacPduTotalRetransmissionErrorCount(utcTime, ProviderInstanceIdentity);

                Send(LatestTdscdmaHsMacPduTotalRetransmissionErrorCount);
            }
        }

        #endregion

        #region Properties :: Protected

        protected TdscdmaHsMacPduTotalRetransmissionErrorCount LatestTdscdmaHsMacPduTotalRetransmissionErrorCount
        {
            get { return latestTdscdmaHsMacPduTotalRetransmissionErrorCount; }
            private set { latestTdscdmaHsMacPduTotalRetransmissionErrorCount = value; }
        }

        #endregion
    }
}
