/*
 * Abstract base for FFCH rate composers that handles two element kinds for its subclasses: a valid
 * equipment disconnect calls CreateOutOfContext with the disconnect's UTC time, and an RF-status
 * element replaces the stored RF mode. The protected BaseComposerTask bundles both receives into
 * one choice for derived composers, and LatestCdmaRfMode exposes the most recent mode to them.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// These dependencies name the two identities matched by the receive predicates below.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.CDMA_EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.CDMA_RFentityStatus)]
    public abstract class CdmaFfchRateComposer : NORRIRA.InformationElement.CdmaFfchRateComposer
    {

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each read builds a fresh choice; an element is routed to a handler only when its
                // identity matches that branch's filter.
                return
                    ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                            ie => ie.IsInformationElement(InformationElementIdentity.CDMA_EquipmentDisconnect),
                            OnEquipmentDisconnect
                        ),
                        ComposerTaskBuilder.Receive<CdmaRfMode>(
                            ie => ie.IsInformationElement(InformationElementIdentity.CDMA_RFentityStatus),
                            OnCdmaRfMode
                        )
                    );
            }
        }

        private CdmaRfMode _latestCdmaRfMode;

        /// <summary>
        /// Each RF-status element overwrites the previous one, so only the newest survives; the
        /// value is the default until the first one is received.
        /// </summary>
        protected CdmaRfMode LatestCdmaRfMode
        {
            get
            {
                return this._latestCdmaRfMode;
            }
            private set
            {
                this._latestCdmaRfMode = value;
            }
        }


        private void OnCdmaRfMode(CdmaRfMode ie)
        {
            this.LatestCdmaRfMode = ie;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // An invalid disconnect returns early, leaving the composer's context unchanged.
            if (!ie.IsValid())
                return;

            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
