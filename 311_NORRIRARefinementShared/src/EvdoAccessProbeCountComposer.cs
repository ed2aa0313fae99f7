/*
 * Tracks the radio context that an EVDO access probe count depends on, using disconnects, radio
 * technology, EVDO revision and CDMA phone state. BaseComposerTask routes each matching element to
 * a private handler. The handlers either mark the count out of context or record the latest
 * element for derived classes through the protected properties. None of the shown handlers
 * supplies a count value itself.
 */
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// These four dependencies correspond one-to-one with the four Receive branches in
    /// BaseComposerTask.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    public abstract class EvdoAccessProbeCountComposer :
        NORRIRA.InformationElement.EvdoAccessProbeCountComposer
    {
        #region Fields

        /// <summary>
        /// These fields stay at their default until the first matching element arrives.
        /// </summary>
        private RadioTechnology latestRadioTechnology;
        private EvdoRevision latestEvdoRevision;
        private CdmaPhoneState latestCdmaPhoneState;

        #endregion

        #region Constructors

        protected EvdoAccessProbeCountComposer()
        {
        }

        #endregion

        #region Protected methods & properties

        /// <summary>
        /// A new Choice is built on each read, and each branch accepts only elements whose identity
        /// matches its own check.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),
                    ComposerTaskBuilder.Receive<CdmaPhoneState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState),
                        OnCdmaPhoneState),
                    ComposerTaskBuilder.Receive<EvdoRevision>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision),
                        OnEvdoRevision));
            }
        }

        protected RadioTechnology LatestRadioTechnology
        {
            get
            {
                return this.latestRadioTechnology;
            }
            private set
            {
                this.latestRadioTechnology = value;
            }
        }

        protected EvdoRevision LatestEvdoRevision
        {
            get
            {
                return this.latestEvdoRevision;
            }
            private set
            {
                this.latestEvdoRevision = value;
            }
        }

        /// <summary>
        /// The setter is protected rather than private, so derived classes may overwrite the stored
        /// phone state.
        /// </summary>
        protected CdmaPhoneState LatestCdmaPhoneState
        {
            get
            {
                return this.latestCdmaPhoneState;
            }
            set
            {
                this.latestCdmaPhoneState = value;
            }
        }

        #endregion

        #region Private methods

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Every disconnect marks the count out of context at the disconnect's time.
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // This condition matches the other two composers. Only a valid value other than CDMA1x
            // marks the count out of context, and CDMA1x leaves it alone.
            if (ie.IsNotNullAndIsValid() && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.CDMA1x)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
            // The element is stored even when it is invalid or CDMA1x.
            this.LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // For example, an invalid revision at time t marks the count out of context at t and
            // still becomes LatestEvdoRevision.
            if (ie.IsNotNullAndIsValid() == false)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
            this.LatestEvdoRevision = ie;
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // Only valid phone states replace the stored one, and an invalid state produces no
            // out-of-context mark.
            if (ie.IsNotNullAndIsValid())
            {
                this.LatestCdmaPhoneState = ie;
            }
        }

        #endregion
    }
}
