/*
 * Publishes TdscdmaHsMacPduReceivedBler elements for a derived composer and remembers the latest
 * one it sent. Create builds an element from a time and a percentage and sends it.
 * CreateOutOfContext sends an element built without a value, but only when an earlier element
 * exists and reports itself in context.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsMacPduReceivedBler)]
    public abstract class TdscdmaHsMacPduReceivedBlerComposer : Composer
    {
        #region Fields :: Private

        /// <summary>
        /// Stays null until Create or CreateOutOfContext first assigns it.
        /// </summary>
        private TdscdmaHsMacPduReceivedBler latestTdscdmaHsMacPduReceivedBler;

        #endregion

        #region Methods :: Protected

        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            // The latest element is stored before Send, so it always matches the element most
            // recently sent.
            LatestTdscdmaHsMacPduReceivedBler = new TdscdmaHsMacPduReceivedBler(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaHsMacPduReceivedBler);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when no element has been created yet, or when the latest element is
            // not in context.
            if (LatestTdscdmaHsMacPduReceivedBler != null && LatestTdscdmaHsMacPduReceivedBler.InContext)
            {
                LatestTdscdmaHsMacPduReceivedBler = new TdscdmaHsMacPduReceivedBler(utcTime, ProviderInstanceIdentity);

                Send(LatestTdscdmaHsMacPduReceivedBler);
            }
        }

        #endregion

        #region Properties :: Protected

        protected TdscdmaHsMacPduReceivedBler LatestTdscdmaHsMacPduReceivedBler
        {
            get { return latestTdscdmaHsMacPduReceivedBler; }
            private set { latestTdscdmaHsMacPduReceivedBler = value; }
        }

        #endregion
    }
}
