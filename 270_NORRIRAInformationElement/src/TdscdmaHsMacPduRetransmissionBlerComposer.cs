/*
 * Publishes TdscdmaHsMacPduRetransmissionBler elements for a derived composer and keeps the latest
 * one it sent. Create builds an element from a time and a percentage and sends it.
 * CreateOutOfContext sends an element built without a value, but only when a previous element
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
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsMacPduRetransmissionBler)]
    public abstract class TdscdmaHsMacPduRetransmissionBlerComposer:Composer
    {
        #region Fields :: Private

        /// <summary>
        /// Null until the first Create or CreateOutOfContext call assigns it.
        /// </summary>
        private TdscdmaHsMacPduRetransmissionBler latestTdscdmaHsMacPduRetransmissionBler;

        #endregion

        #region Methods :: Protected

        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            // Assigning before Send keeps this property equal to the element last sent.
            LatestTdscdmaHsMacPduRetransmissionBler = new TdscdmaHsMacPduRetransmissionBler(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaHsMacPduRetransmissionBler);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skipped when nothing has been created yet or the latest element is not in context,
            // so no element without a value is sent in those cases.
            if (LatestTdscdmaHsMacPduRetransmissionBler != null && LatestTdscdmaHsMacPduRetransmissionBler.InContext)
            {
                LatestTdscdmaHsMacPduRetransmissionBler = new TdscdmaHsMacPduRetransmissionBler(utcTime, ProviderInstanceIdentity);

                Send(LatestTdscdmaHsMacPduRetransmissionBler);
            }
        }

        #endregion

        #region Properties :: Protected

        protected TdscdmaHsMacPduRetransmissionBler LatestTdscdmaHsMacPduRetransmissionBler
        {
            get { return latestTdscdmaHsMacPduRetransmissionBler; }
            private set { latestTdscdmaHsMacPduRetransmissionBler = value; }
        }

        #endregion
    }
}
