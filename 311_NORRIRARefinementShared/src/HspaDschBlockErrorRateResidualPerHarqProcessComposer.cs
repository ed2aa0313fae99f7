/*
 * Gives a per-HARQ-process residual block error rate composer a two-branch input task: session
 * type elements go to a virtual handler that stores them and marks output out of context when the
 * context check fails, and disconnect elements always mark output out of context at their time.
 * Unlike the other composers here, it does not check the radio technology.
 */
using NORRIRA.Refinement.Composer;


namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.HspaSessionType)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class HspaDschBlockErrorRateResidualPerHarqProcessComposer : NORRIRA.InformationElement.HspaDschBlockErrorRateResidualPerHarqProcessComposer
    {
        /// <summary>
        /// Each get builds a new task that matches elements by identity. The session type branch
        /// calls the virtual handler, so it reaches any override.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.HspaSessionType>(
                        (ie) => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.HspaSessionType),
                        OnHspaSessionType),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                        (ie) => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// The property's setter is private, so an override must call this method to keep
        /// LatestHspaSessionType current.
        /// </summary>
        protected virtual void OnHspaSessionType(NORRIRA.InformationElement.HspaSessionType ie)
        {
            LatestHspaSessionType = ie;
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) == false)
                CreateAllOutOfContext(ie.UtcTime);
        }

        protected NORRIRA.InformationElement.HspaSessionType LatestHspaSessionType
        {
            get;
            private set;
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Any disconnect marks all output out of context, whatever session type was stored.
            CreateAllOutOfContext(ie.UtcTime);
        }
    }
}
