/*
 * Abstract base for FFCH frame-size composers that adds two reactions to the inherited composer: a
 * valid equipment-disconnect element leads to CreateOutOfContext at that element's UTC time, and
 * each RF-status element is kept as the latest RF mode. Derived composers reach both reactions
 * through the protected BaseComposerTask and read the kept mode through LatestCdmaRfMode.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// These two dependency identities are the same two that the receive filters in
    /// BaseComposerTask test for.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.CDMA_RFentityStatus)]
    [ComposerDependency(InformationElementIdentity.CDMA_EquipmentDisconnect)]
    public abstract class CdmaFfchFrameSizeComposer : NORRIRA.InformationElement.CdmaFfchFrameSizeComposer
    {

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A new choice is built on every read; each branch's predicate admits only
                // elements tagged with its identity before its handler runs.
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
        /// Holds its default until the first RF-status element arrives; the private setter means
        /// only OnCdmaRfMode changes it.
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
            // Disconnects that fail IsValid are dropped, so CreateOutOfContext is called only for
            // valid ones.
            if(ie.IsValid())
                this.CreateOutOfContext(ie.UtcTime);
        }

    }
}
