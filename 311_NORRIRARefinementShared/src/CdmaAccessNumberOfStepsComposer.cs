/*
 * Tracks the CDMA/EV-DO context for a composer whose value is the NUM_STEP field of decoded PCH
 * access parameters messages. BaseComposerTask is a Choice over five receive branches, each a
 * static identity predicate paired with a private handler. An equipment disconnect, a valid radio
 * technology that is not Evdo, or an invalid EV-DO revision calls CreateOutOfContext with that
 * element's time. A decoded access parameters message gives NUM_STEP and its time to
 * CreateIfChanged. The most recent radio technology, EV-DO revision and valid phone state are
 * stored for derived classes behind protected properties.
 */
using System;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

using IE = NORRIRA.InformationElement;
using DC = NORRIRA.Decoder.Messages.Cdma;
using IDEN = NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The dependency attributes list exactly the five identities that BaseComposerTask's branches
    /// receive.
    /// </summary>
    [ComposerDependency(IDEN.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(IDEN.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(IDEN.InformationElementIdentity.EvdoRevision)]
    [ComposerDependency(IDEN.InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(IDEN.MessageIdentity.PchAccessParameters)]

    public abstract class CdmaAccessNumberOfStepsComposer : IE.CdmaAccessNumberOfStepsComposer
    {
        private IE.RadioTechnology latestRadioTechnology;
        private IE.EvdoRevision latestEvdoRevision;
        private IE.CdmaPhoneState latestCdmaPhoneState;
 
        /// <summary>
        /// All instances share these static predicates; each tests one identity, and the last one
        /// tests a message identity.
        /// </summary>
        private static Predicate<IIdentifiable> isEquipmentDisconnect = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect);
        private static Predicate<IIdentifiable> isRadioTechnology = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology);
        private static Predicate<IIdentifiable> isEvdoRevision = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EvdoRevision);
        private static Predicate<IIdentifiable> isCdmaPhoneState = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaPhoneState);
        private static Predicate<IIdentifiable> isPchAccessParametersMessage = msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.PchAccessParameters);
 
        protected CdmaAccessNumberOfStepsComposer()
        {
        }

        protected IE.RadioTechnology LatestRadioTechnology
        {
            get { return latestRadioTechnology; }
            private set { latestRadioTechnology = value; }
        }

        protected IE.EvdoRevision LatestEvdoRevision
        {
            get { return latestEvdoRevision; }
            private set { latestEvdoRevision = value; }
        }

        /// <summary>
        /// Only this property lacks a private setter, so derived classes can write the phone state
        /// as well as read it.
        /// </summary>
        protected IE.CdmaPhoneState LatestCdmaPhoneState
        {
            get { return latestCdmaPhoneState; }
            set { latestCdmaPhoneState = value; }
        }

        /// <summary>
        /// Every read returns a new Choice, with the phone state branch placed before radio
        /// technology here; an incoming item runs the handler whose predicate matches it.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                   // Out of Context
                   ComposerTaskBuilder.Receive<IE.EquipmentDisconnect>(isEquipmentDisconnect, OnEquipmentDisconnect),

                    // Cdma Phone State
                   ComposerTaskBuilder.Receive<IE.CdmaPhoneState>(isCdmaPhoneState, OnCdmaPhoneState),

                   // Radio Technology
                   ComposerTaskBuilder.Receive<IE.RadioTechnology>(isRadioTechnology, OnRadioTechnology),

                    // Evdo Revision
                   ComposerTaskBuilder.Receive<IE.EvdoRevision>(isEvdoRevision, OnEvdoRevision),

                   // PchAccessParametersMessage
                   ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Cdma.PchAccessParameters>(isPchAccessParametersMessage, OnPchAccessParameters));
            }
        }

        private void OnEquipmentDisconnect(IE.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(IE.RadioTechnology ie)
        {
            // If the element is null or invalid, the Evdo check is skipped but the element is
            // still stored below.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                if(ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Evdo)
                    CreateOutOfContext(ie.UtcTime);
            }
            LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(IE.EvdoRevision ie)
        {
            // Here an invalid revision is what ends the context, and the revision is stored
            // whether valid or not.
            if(!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
                CreateOutOfContext(ie.UtcTime);

            LatestEvdoRevision = ie;
        }

        private void OnPchAccessParameters(NORRIRA.Decoder.Messages.Cdma.PchAccessParameters msg)
        {
            // Only a decoded message reaches CreateIfChanged; a failed decode leaves every state
            // unchanged.
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, msg.NUM_STEP);
            }
        }

        private void OnCdmaPhoneState(IE.CdmaPhoneState ie)
        {
            // An invalid phone state is ignored, so the last valid one is kept rather than
            // cleared.
            if(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
                LatestCdmaPhoneState = ie;
        }
    }
}
