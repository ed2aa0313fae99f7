/*
 * Keeps the latest radio technology, EVDO revision, EVDO AT state, CDMA phone state and CDMA RF
 * channel for derived composers. SharedComposerTask routes each element, matched by its identity,
 * to its handler. Three handlers can call CreateOutOfContext: equipment disconnect does so every
 * time, radio technology does so for a valid value other than CDMA or EVDO, and EVDO revision does
 * so for an in-context Unknown revision.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(InformationElementIdentity.CdmaRfChannel)]
    [ComposerDependency(InformationElementIdentity.EvdoAtState)]
    public abstract class InternalCdmaActiveSetChannelPilotPnComposer : NORRIRA.InformationElement.InternalCdmaActiveSetChannelPilotPnComposer
    {
        /// <summary>
        /// The technology and revision fields take every element received, even invalid ones. The
        /// other three change only on valid input and otherwise keep their earlier value, which is
        /// the default until the first valid one arrives.
        /// </summary>
        private RadioTechnology latestRadioTechnology;
        private EvdoRevision latestEvdoRevision;
        private EvdoAtState latestEvdoAtState;
        private CdmaPhoneState latestCdmaPhoneState;
        private CdmaRfChannel latestCdmaRfChannel;

        /// <summary>
        /// Each read builds a new choice over six receivers. Matching is by identity as well as
        /// class.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>((ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<CdmaRfChannel>((ie) => ie.IsInformationElement(InformationElementIdentity.CdmaRfChannel), OnCdmaRfChannel),
                    ComposerTaskBuilder.Receive<EvdoAtState>((ie) => ie.IsInformationElement(InformationElementIdentity.EvdoAtState), OnEvdoAtState),
                    ComposerTaskBuilder.Receive<CdmaPhoneState>((ie) => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState), OnCdmaPhoneState),
                    ComposerTaskBuilder.Receive<RadioTechnology>((ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EvdoRevision>((ie) => ie.IsInformationElement(InformationElementIdentity.EvdoRevision), OnEvdoRevision));
            }
        }

        protected RadioTechnology LatestRadioTechnology
        {
            get { return this.latestRadioTechnology; }
            private set { this.latestRadioTechnology = value; }
        }

        protected EvdoRevision LatestEvdoRevision
        {
            get { return this.latestEvdoRevision; }
            private set { this.latestEvdoRevision = value; }
        }

        /// <summary>
        /// Calls CreateOutOfContext at the disconnect time with no check, and leaves all stored
        /// values unchanged.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// For example, a valid element with value Cdma or Evdo only updates the stored value. Any
        /// other valid value first calls CreateOutOfContext at its time. An invalid element never
        /// triggers that call but still replaces LatestRadioTechnology.
        /// </summary>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Cdma && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Evdo)
                this.CreateOutOfContext(ie.UtcTime);

            this.LatestRadioTechnology = ie;
        }

        /// <summary>
        /// This uses the in-context check rather than the validity check. Only an in-context
        /// Unknown revision triggers CreateOutOfContext, and the element is stored either way.
        /// </summary>
        private void OnEvdoRevision(EvdoRevision ie)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && ie.Value == Business.EvdoRevisionValue.Unknown)
                this.CreateOutOfContext(ie.UtcTime);

            this.LatestEvdoRevision = ie;
        }

        /// <summary>
        /// Null or invalid states are dropped, so LatestEvdoAtState keeps the last valid one. The
        /// phone state and RF channel handlers below follow the same rule.
        /// </summary>
        private void OnEvdoAtState(EvdoAtState ie)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
                this.LatestEvdoAtState = ie;
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
                this.LatestCdmaPhoneState = ie;
        }

        private void OnCdmaRfChannel(CdmaRfChannel ie)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
                this.LatestCdmaRfChannel = ie;
        }

        /// <summary>
        /// Unlike the technology and revision properties, these three setters are protected, so
        /// derived composers may replace or clear the stored values.
        /// </summary>
        protected EvdoAtState LatestEvdoAtState
        {
            get { return this.latestEvdoAtState; }
            set { this.latestEvdoAtState = value; }
        }

        protected CdmaPhoneState LatestCdmaPhoneState
        {
            get { return this.latestCdmaPhoneState; }
            set { this.latestCdmaPhoneState = value; }
        }

        protected CdmaRfChannel LatestCdmaRfChannel
        {
            get { return this.latestCdmaRfChannel; }
            set { this.latestCdmaRfChannel = value; }
        }
    }
}
