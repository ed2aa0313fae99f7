/*
 * Publishes TdscdmaHsMacPduTotalReceivedCount elements for a derived composer and remembers the
 * latest one it sent. Create sends an element holding a count. CreateOutOfContext sends an element
 * built without a value, but only if the static IsNotNullAndInContext check passes for the latest
 * element.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsMacPduTotalReceivedCount)]
    public abstract class TdscdmaHsMacPduTotalReceivedCountComposer : Composer
    {
        #region Fields :: Private

        /// <summary>
        /// Null until the first element is created, which is the case the null-and-context check
        /// guards against.
        /// </summary>
        private TdscdmaHsMacPduTotalReceivedCount latestTdscdmaHsMacPduTotalReceivedCount;

        #endregion

        #region Methods :: Protected

        protected void Create(UtcTime utcTime, int value)
        {
            // The latest element is stored before Send, so it always matches the element last
            // sent.
            LatestTdscdmaHsMacPduTotalReceivedCount = new TdscdmaHsMacPduTotalReceivedCount(utcTime, ProviderInstanceIdentity, value);

            Send(LatestTdscdmaHsMacPduTotalReceivedCount);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // When the check fails, nothing is stored or sent, and the latest element stays as it
            // was.
            if (TdscdmaHsMacPduTotalReceivedCount.IsNotNullAndInContext(LatestTdscdmaHsMacPduTotalReceivedCount))
            {
                LatestTdscdmaHsMacPduTotalReceivedCount = new TdscdmaHsMacPduTotalReceivedCount(utcTime, ProviderInstanceIdentity);

                Send(LatestTdscdmaHsMacPduTotalReceivedCount);
            }
        }

        #endregion

        #region Properties :: Protected

        protected TdscdmaHsMacPduTotalReceivedCount LatestTdscdmaHsMacPduTotalReceivedCount
        {
            get { return latestTdscdmaHsMacPduTotalReceivedCount; }
            private set { latestTdscdmaHsMacPduTotalReceivedCount = value; }
        }

        #endregion
    }
}
