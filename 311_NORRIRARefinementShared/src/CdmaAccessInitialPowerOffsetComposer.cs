/*
 * Follows the same context rules as the preamble size composer, but the value it reports is the
 * INIT_PWR field of decoded PCH access parameters messages. BaseComposerTask combines five receive
 * branches in a Choice, each with a static identity predicate and a private handler. Disconnects,
 * valid non-Evdo radio technology and invalid EV-DO revisions call CreateOutOfContext. A decoded
 * message passes INIT_PWR and its time to CreateIfChanged. The latest radio technology, EV-DO
 * revision and valid phone state stay in fields that derived classes read through protected
 * properties.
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
using DM = NORRIRA.DataModel;
using DC = NORRIRA.Decoder.Messages.Cdma;
using IDEN = NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Each dependency attribute matches one branch of BaseComposerTask; the two lists name the
    /// same five identities.
    /// </summary>
    [ComposerDependency(IDEN.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(IDEN.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(IDEN.InformationElementIdentity.EvdoRevision)]
    [ComposerDependency(IDEN.InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(IDEN.MessageIdentity.PchAccessParameters)]

    public abstract class CdmaAccessInitialPowerOffsetComposer : IE.CdmaAccessInitialPowerOffsetComposer
    {
        private IE.RadioTechnology latestRadioTechnology;
        private IE.EvdoRevision latestEvdoRevision;
        private IE.CdmaPhoneState latestCdmaPhoneState;

        /// <summary>
        /// These are shared static predicates, one per received identity; only the last one tests
        /// for a message rather than an information element.
        /// </summary>
        private static Predicate<IIdentifiable> isEquipmentDisconnect = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect);
        private static Predicate<IIdentifiable> isRadioTechnology = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology);
        private static Predicate<IIdentifiable> isEvdoRevision = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EvdoRevision);
        private static Predicate<IIdentifiable> isCdmaPhoneState = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaPhoneState);
        private static Predicate<IIdentifiable> isPchAccessParametersMessage = msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.PchAccessParameters);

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
        /// This setter takes the property's protected access, so derived classes can replace the
        /// stored phone state.
        /// </summary>
        protected IE.CdmaPhoneState LatestCdmaPhoneState
        {
            get { return latestCdmaPhoneState; }
            set { latestCdmaPhoneState = value; }
        }

        /// <summary>
        /// A fresh Choice is built on every read; the order of the branches here differs from the
        /// sibling composers, and each predicate matches a distinct identity.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                   // Out of Context
                   ComposerTaskBuilder.Receive<IE.EquipmentDisconnect>(isEquipmentDisconnect, OnEquipmentDisconnect),

                    // Evdo Revision
                   ComposerTaskBuilder.Receive<IE.EvdoRevision>(isEvdoRevision, OnEvdoRevision),
                    
                    // Cdma Phone State
                   ComposerTaskBuilder.Receive<IE.CdmaPhoneState>(isCdmaPhoneState, OnCdmaPhoneState),

                   // Radio Technology
                   ComposerTaskBuilder.Receive<IE.RadioTechnology>(isRadioTechnology, OnRadioTechnology),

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
            // A null or invalid element bypasses the Evdo check yet is still saved below, so the
            // stored value is not guaranteed valid.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Evdo)
                    CreateOutOfContext(ie.UtcTime);
            }
            LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(IE.EvdoRevision ie)
        {
            // An invalid revision ends the context, and the element is kept in either case.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
                CreateOutOfContext(ie.UtcTime);

            LatestEvdoRevision = ie;
        }

        private void OnPchAccessParameters(NORRIRA.Decoder.Messages.Cdma.PchAccessParameters msg)
        {
            // Decoding failures are silently skipped; only a decoded message sends its INIT_PWR
            // value on.
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, msg.INIT_PWR);
            }
        }

        /// <summary>
        /// With no access modifier this handler is private by default, like the other handlers.
        /// </summary>
        void OnCdmaPhoneState(IE.CdmaPhoneState ie)
        {
            // Only valid phone states replace the stored one, so an invalid update leaves the
            // previous value in place.
            if ((NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie)))
            {
                LatestCdmaPhoneState = ie;
            }
        }
    }
}
