/*
 * Tracks CDMA context from incoming information elements and publishes the protocol revision
 * (P_REV) decoded from sync channel and paging channel extended system parameters messages.
 * BaseComposerTask is a choice of five receivers, each routing one message or element kind to its
 * handler. Radio technology and phone state elements are stored in fields that the handlers and
 * derived classes read. An equipment disconnect, or a valid technology outside the three CDMA
 * values, emits an out-of-context result through the base class. Both message handlers check the
 * stored technology, so no P_REV is produced until a radio technology element has arrived.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

using MessageIdentification = NORRIRA.Decoder.Framework.MessageIdentification;
using InternalIE = NORRIRA.InformationElement;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;
using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Provides a composer for the CDMA protocol revision.
    /// </summary>
    [ComposerDependency(MessageIdentity.SchSynchChannel)]
    [ComposerDependency(MessageIdentity.PchExtendedSystemParameters)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    public abstract class CdmaProtocolRevisionBaseComposer : NORRIRA.InformationElement.CdmaProtocolRevisionBaseComposer
    {
        /// <summary>
        /// Null until the first radio technology element arrives; the message handlers treat null
        /// as out of context and emit nothing.
        /// </summary>
        private InternalIE.RadioTechnology latestRadioTechnology;
        /// <summary>
        /// Holds the most recent phone state element as received, including null or invalid ones,
        /// for readers of LatestCdmaPhoneState.
        /// </summary>
        private InternalIE.CdmaPhoneState latestCdmaPhoneState;

        /// <summary>
        /// The latest radio technology.
        /// </summary>
        public InternalIE.RadioTechnology LatestRadioTechnology
        {
            get { return this.latestRadioTechnology; }
            // The private setter means only the handlers below replace the value; subclasses can
            // read it but not overwrite it.
            private set { this.latestRadioTechnology = value; }
        }

        /// <summary>
        /// The latest CDMA phone state.
        /// </summary>
        public InternalIE.CdmaPhoneState LatestCdmaPhoneState
        {
            get { return this.latestCdmaPhoneState; }
            private set { this.latestCdmaPhoneState = value; }
        }

        /// <summary>
        /// The base component of the composer.
        /// </summary>
        protected NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                // The getter calls ComposerTaskBuilder.Choice on every read; each receiver matches
                // by message or element identity and dispatches to the handler below.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<SchSynchChannel>(msg => msg.IsMessage(MessageIdentity.SchSynchChannel),
                        OnSchSynchChannel),
                    ComposerTaskBuilder.Receive<PchExtendedSystemParameters>(
                        msg => msg.IsMessage(MessageIdentity.PchExtendedSystemParameters),
                        OnPchExtendedSystemParameters),
                    ComposerTaskBuilder.Receive<InternalIE.EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<InternalIE.RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),
                    ComposerTaskBuilder.Receive<InternalIE.CdmaPhoneState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState),
                        OnCdmaPhoneState)
                );
            }
        }

        private void OnEquipmentDisconnect(InternalIE.EquipmentDisconnect ie)
        {
            // A disconnect ends the CDMA context whatever technology is stored, so the output is
            // marked out of context at the element's time.
            base.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(InternalIE.RadioTechnology ie)
        {
            if (DomainInformationElement.IsNotNullAndIsValid(ie))
            {
                // Only CdmaAmps, CdmaDigital and CdmaEvdo keep the context; any other valid value
                // ends it. Null or invalid elements skip this check and emit nothing.
                if (ie.Value != RadioTechnologyValue.CdmaAmps &&
                    ie.Value != RadioTechnologyValue.CdmaDigital &&
                    ie.Value != RadioTechnologyValue.CdmaEvdo)
                {
                    base.CreateOutOfContext(ie.UtcTime);
                }
            }

            // Stored unconditionally, so a null element blocks P_REV output in the message
            // handlers until another element replaces it.
            this.LatestRadioTechnology = ie;
        }

        private void OnCdmaPhoneState(InternalIE.CdmaPhoneState ie)
        {
            this.LatestCdmaPhoneState = ie;
        }

        /// <summary>
        /// P_REV is taken from the sync channel only while the latest technology is in context and
        /// is CDMA digital (1x). Messages that fail to decode are dropped without clearing the value.
        /// </summary>
        private void OnSchSynchChannel(SchSynchChannel msg)
        {
            if (DomainInformationElement.IsNotNullAndInContext(this.LatestRadioTechnology))
            {
                if (this.LatestRadioTechnology.Value == RadioTechnologyValue.CdmaDigital)
                {
                    if (msg.TryDecodeMessage())
                    {
                        // P_REV is read only after TryDecodeMessage succeeds and is passed with
                        // the message's UTC time.
                        base.CreateIfChanged(msg.UtcTime, msg.P_REV);
                    }
                }
            }
        }

        private void OnPchExtendedSystemParameters(PchExtendedSystemParameters msg)
        {
            // Same gating as the sync channel handler; under CdmaAmps or CdmaEvdo the message is
            // ignored without emitting an out-of-context result.
            if (DomainInformationElement.IsNotNullAndInContext(this.LatestRadioTechnology))
            {
                if (this.LatestRadioTechnology.Value == RadioTechnologyValue.CdmaDigital)
                {
                    if (msg.TryDecodeMessage())
                    {
                        base.CreateIfChanged(msg.UtcTime, msg.P_REV);
                    }
                }
            }
        }
    }
}
