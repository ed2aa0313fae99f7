/*
 * Abstract base for RDCCH radio-configuration composers that handles two element kinds: every
 * equipment disconnect calls CreateOutOfContext at its UTC time, and every RF-status element is
 * stored as the latest RF mode. Derived composers get both receives from the protected
 * BaseComposerTask and read the stored mode through LatestCdmaRfMode.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The two listed identities match the predicates of the two receives in BaseComposerTask.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.CDMA_EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.CDMA_RFentityStatus)]
    public abstract class CdmaRdcchRadioConfigurationComposer : NORRIRA.InformationElement.CdmaRdcchRadioConfigurationComposer
    {

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A new choice is built per read; each handler runs only for elements whose
                // identity matches its branch.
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
        /// Holds the default until the first RF-status element and is replaced by each later one;
        /// the private setter limits changes to OnCdmaRfMode.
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

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // No IsValid check here, so any disconnect passing the identity filter calls
            // CreateOutOfContext.
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnCdmaRfMode(CdmaRfMode ie)
        {
            this.LatestCdmaRfMode = ie;
        }
    }
}
