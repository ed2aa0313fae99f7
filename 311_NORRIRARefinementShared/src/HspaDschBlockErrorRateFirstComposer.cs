/*
 * Gives a first block error rate composer its shared input handling: a three-branch task routes
 * session type, radio technology and disconnect elements to handlers. Each handler can call
 * CreateAllOutOfContext at the element's time. Session type is out of context when its context
 * check fails, radio technology is out of context unless it is valid and equals WCDMA, and a
 * disconnect is always out of context. The latest session type and radio technology are kept for
 * derived classes to read.
 */
using NORRIRA.Refinement.Composer;


namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.HspaSessionType)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class HspaDschBlockErrorRateFirstComposer : NORRIRA.InformationElement.HspaDschBlockErrorRateFirstComposer
    {
        /// <summary>
        /// Public for reading, but only OnRadioTechnology sets it. It keeps the latest element even
        /// when that element was rejected.
        /// </summary>
        public NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
        {
            get;
            private set;
        }

        /// <summary>
        /// Each get builds a new task whose branches match elements by identity and call the
        /// private handlers below.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.HspaSessionType>(
                        (ie) => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.HspaSessionType),
                        OnHspaSessionType),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                        (ie) => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology),                            
                        OnRadioTechnology),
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


        private void OnHspaSessionType(NORRIRA.InformationElement.HspaSessionType ie)
        {
            // The session type is stored before the check, so a rejected value is still kept.
            LatestHspaSessionType = ie;
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) == false)
                CreateAllOutOfContext(ie.UtcTime);
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateAllOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // The empty branch means a valid WCDMA element changes nothing here. For example, a
            // valid element with any other value, or an invalid one, goes to the else branch.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value == NORRIRA.IdentityRepository.RadioTechnology.WCDMA)
            { }
            else
            {
                CreateAllOutOfContext(ie.UtcTime);
            }
            // Assigned after the check, so it holds the latest element whether or not that element
            // was accepted.
            LatestRadioTechnology = ie;
        }
    }
}
