/*
 * Keeps the CDMA/EV-DO context for a composer whose value is the PAM_SZ field of decoded PCH
 * access parameters messages. BaseComposerTask returns one Choice of five receive branches, and
 * each branch pairs a static identity predicate with a private handler. An equipment disconnect, a
 * valid radio technology other than Evdo, or an invalid EV-DO revision each lead to
 * CreateOutOfContext with that element's time. A decoded access parameters message passes PAM_SZ
 * to CreateIfChanged. The latest radio technology, EV-DO revision and valid phone state are held
 * in fields that derived classes read through protected properties.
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
    /// The dependency attributes name the same five identities that the branches of
    /// BaseComposerTask match, one per handler.
    /// </summary>
    [ComposerDependency(IDEN.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(IDEN.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(IDEN.InformationElementIdentity.EvdoRevision)]
    [ComposerDependency(IDEN.InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(IDEN.MessageIdentity.PchAccessParameters)]

    public abstract class CdmaAccessChannelPreambleSizeComposer : IE.CdmaAccessChannelPreambleSizeComposer
    {
        private IE.RadioTechnology latestRadioTechnology;
        private IE.EvdoRevision latestEvdoRevision;
        private IE.CdmaPhoneState latestCdmaPhoneState;
 
        /// <summary>
        /// These predicates are static and hold no state, so every instance shares them; each
        /// matches one identity, through IsInformationElement or, for the message, IsMessage.
        /// </summary>
        private static Predicate<IIdentifiable> isEquipmentDisconnect = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect);
        private static Predicate<IIdentifiable> isRadioTechnology = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology);
        private static Predicate<IIdentifiable> isEvdoRevision = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EvdoRevision);
        private static Predicate<IIdentifiable> isCdmaPhoneState = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaPhoneState);
        private static Predicate<IIdentifiable> isPchAccessParametersMessage = msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.PchAccessParameters);

        protected CdmaAccessChannelPreambleSizeComposer()
        {
        }

        /// <summary>
        /// Each read builds a new Choice; an incoming item runs the handler of the branch whose
        /// predicate it matches.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                   // Out of Context
                   ComposerTaskBuilder.Receive<IE.EquipmentDisconnect>(isEquipmentDisconnect, OnEquipmentDisconnect),

                   // Radio Technology
                   ComposerTaskBuilder.Receive<IE.RadioTechnology>(isRadioTechnology, OnRadioTechnology),

                    // Evdo Revision
                   ComposerTaskBuilder.Receive<IE.EvdoRevision>(isEvdoRevision, OnEvdoRevision),

                    // Cdma Phone State
                   ComposerTaskBuilder.Receive<IE.CdmaPhoneState>(isCdmaPhoneState, OnCdmaPhoneState),

                   // PchAccessParametersMessage
                   ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Cdma.PchAccessParameters>(isPchAccessParametersMessage, OnPchAccessParameters));
            }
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
        /// Unlike the other two properties, this setter has no private modifier, so derived classes
        /// may assign the phone state too.
        /// </summary>
        protected IE.CdmaPhoneState LatestCdmaPhoneState
        {
            get { return latestCdmaPhoneState; }
            set { latestCdmaPhoneState = value; }
        }

        private void OnEquipmentDisconnect(IE.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(IE.RadioTechnology ie)
        {
            // An invalid or null element skips the check but is still stored below, so
            // LatestRadioTechnology may hold an invalid value; only a valid technology other than
            // Evdo ends the context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                if(ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Evdo)
                    CreateOutOfContext(ie.UtcTime);
            }
            LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(IE.EvdoRevision ie)
        {
            // The test is the reverse of the radio technology one: an invalid revision is what
            // ends the context, and the revision is stored either way.
            if(!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
                CreateOutOfContext(ie.UtcTime);

            LatestEvdoRevision = ie;
        }

        private void OnCdmaPhoneState(IE.CdmaPhoneState ie)
        {
            // Invalid phone states are dropped, so the property keeps the last valid one instead
            // of being cleared.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
        	{
                LatestCdmaPhoneState = ie;
        	}
        }

        private void OnPchAccessParameters(NORRIRA.Decoder.Messages.Cdma.PchAccessParameters msg)
        {
            // A message that fails to decode is ignored, so neither a value nor an out-of-context
            // mark is produced.
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, msg.PAM_SZ);
            }
        }
    }
}
