/*
 * Gives an ack/nack/DTX rate composer its shared input handling: the task built in
 * BaseComposerTask offers three receive branches, each matching an element by identity and passing
 * it to a handler. Session type elements are stored, and they mark all output out of context when
 * the context check fails. Internal HSPA information is only stored, so derived classes can read
 * it. A disconnect always marks everything out of context at its time.
 */
using NORRIRA.Refinement.Composer;


namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.HspaSessionType)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InternalHspaInformation)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class HspaDschAckNackDtxRateComposer : NORRIRA.InformationElement.HspaDschAckNackDtxRateComposer
    {
        /// <summary>
        /// Each get builds a new task. In each Receive, the first lambda selects elements by
        /// identity and the second handles the match.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.HspaSessionType>(
                        (ie) => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.HspaSessionType),
                        OnHspaSessionType),

                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.InternalHspaInformation>(
                        (ie) => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.InternalHspaInformation),
                        (ie) => LatestInternalHspaInformation = ie),

                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                        (ie) => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
            }
        }

        protected NORRIRA.InformationElement.HspaSessionType LatestHspaSessionType
        {
            get;
            private set;
        }

        protected NORRIRA.InformationElement.InternalHspaInformation LatestInternalHspaInformation
        {
            get;
            private set;
        }

        private void OnHspaSessionType(NORRIRA.InformationElement.HspaSessionType ie)
        {
            // Stored before the check, so the property also holds an out-of-context session type.
            LatestHspaSessionType = ie;

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) == false)
                CreateAllOutOfContext(ie.UtcTime);
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Runs with no condition: any disconnect closes the context, whatever state has been
            // stored.
            CreateAllOutOfContext(ie.UtcTime);
        }
    }
}
