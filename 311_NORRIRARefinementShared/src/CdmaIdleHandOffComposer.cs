/*
 * Keeps the most recent CDMA phone state, active-set band class, active-set channel/pilot PN list,
 * EVDO AT state and radio technology as they arrive, for subclasses to read when they build idle
 * hand-off events. BaseComposerTask builds a Choice of six typed receivers, each pairing an
 * identity predicate with a handler. Every handler except the one for equipment disconnect
 * overwrites the matching Latest property with the element it receives. A subclass is expected to
 * use BaseComposerTask as its receive task, so the Latest values reflect whatever elements have
 * come in so far.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// These six dependency identities are the same ones the receivers in BaseComposerTask match,
    /// one per handler.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.CdmaActiveSetBandClass)]
    [ComposerDependency(InformationElementIdentity.InternalCdmaActiveSetChannelPilotPn)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EvdoAtState)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaIdleHandOffComposer : NORRIRA.InformationElement.CdmaIdleHandOffComposer
    {
        /// <summary>
        /// Each predicate matches an incoming element only by its information element identity; the
        /// typed Receive calls below pair each one with its handler.
        /// </summary>
        private static readonly Predicate<IIdentifiable> IsCurrentPhoneState = ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState);
        private static readonly Predicate<IIdentifiable> IsCurrentEvdoAtState = ie => ie.IsInformationElement(InformationElementIdentity.EvdoAtState);
        private static readonly Predicate<IIdentifiable> IsCurrentBandClass = ie => ie.IsInformationElement(InformationElementIdentity.CdmaActiveSetBandClass);
        private static readonly Predicate<IIdentifiable> IsCurrentChannelNumber = ie => ie.IsInformationElement(InformationElementIdentity.InternalCdmaActiveSetChannelPilotPn);
        private static readonly Predicate<IIdentifiable> IsCurrentRadioTechnology = ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology);
        private static readonly Predicate<IIdentifiable> IsEquipmentDisconnect = ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);

        /// <summary>
        /// Phone state and band class can be read by anyone but set only by this class's handlers;
        /// the channel/pilot PN list below is readable only by subclasses.
        /// </summary>
        public CdmaPhoneState LatestCdmaPhoneState { get; private set; }
        public CdmaActiveSetBandClass LatestCdmaActiveSetBandClass { get; private set; }
        protected InternalCdmaActiveSetChannelPilotPn LatestActiveSetChannelPilotPn { get; private set; }
        /// <summary>
        /// EVDO AT state and radio technology have protected setters, so a subclass may overwrite
        /// or clear what the handlers stored.
        /// </summary>
        protected EvdoAtState LatestEvdoAtState { get; set; }
        protected RadioTechnology LatestRadioTechnology { get; set; }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A new Choice task is built on every read of this property, so each caller gets
                // its own task over the same six receivers and the same shared Latest properties.
                return ComposerTaskBuilder.Choice
                (
                    new[]
                    {
                        ComposerTaskBuilder.Receive<CdmaPhoneState>(IsCurrentPhoneState, OnCdmaPhoneState),
                        ComposerTaskBuilder.Receive<InternalCdmaActiveSetChannelPilotPn>(IsCurrentChannelNumber, OnInternalCdmaActiveSetChannelPilotPn),
                        ComposerTaskBuilder.Receive<RadioTechnology>(IsCurrentRadioTechnology, OnRadioTechnology),
                        ComposerTaskBuilder.Receive<EvdoAtState>(IsCurrentEvdoAtState, OnEvdoAtState),
                        ComposerTaskBuilder.Receive<CdmaActiveSetBandClass>(IsCurrentBandClass, OnCdmaActiveSetBandClass),
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(IsEquipmentDisconnect, OnEquipmentDisconnect),
                    }

                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // Stored without any null or validity check, unlike the handlers in the EVDO hand-off
            // composer.
            LatestCdmaPhoneState = ie;
        }

        private void OnEvdoAtState(EvdoAtState ie)
        {
            LatestEvdoAtState = ie;
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            LatestRadioTechnology = ie;
        }

        private void OnInternalCdmaActiveSetChannelPilotPn(InternalCdmaActiveSetChannelPilotPn ie)
        {
            LatestActiveSetChannelPilotPn = ie;
        }

        private void OnCdmaActiveSetBandClass(CdmaActiveSetBandClass ie)
        {
            LatestCdmaActiveSetBandClass = ie;
        }
    }
}
