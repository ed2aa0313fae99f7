/*
 * Tracks the radio context that an EVDO access probe number depends on, using disconnects, radio
 * technology, CDMA phone state and EVDO revision. BaseComposerTask dispatches each element by
 * identity to a private handler. The handlers mark the number out of context or record the latest
 * element, which derived classes read through the protected properties. No shown handler provides
 * a probe number value.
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
    /// Each dependency here has a matching Receive branch in BaseComposerTask.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    public abstract class EvdoAccessProbeNumberComposer :
        NORRIRA.InformationElement.EvdoAccessProbeNumberComposer
    {
        #region Fields

        /// <summary>
        /// These fields stay at their default until an element of their kind is received.
        /// </summary>
        private RadioTechnology latestRadioTechnology;
        private EvdoRevision latestEvdoRevision;
        private CdmaPhoneState latestCdmaPhoneState;

        #endregion

        #region Constructors

        protected EvdoAccessProbeNumberComposer()
        {
        }

        #endregion

        #region Protected methods & properties

        /// <summary>
        /// A new Choice is returned on every read, and an element reaches a handler only if its
        /// identity matches that branch's check.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<CdmaPhoneState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState),
                        OnCdmaPhoneState),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),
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
        /// Unlike the other properties, the setter is protected, so derived classes can also change
        /// the stored phone state.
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
            // A disconnect marks the number out of context regardless of the stored context.
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Only a valid radio technology other than CDMA1x triggers the out-of-context mark. An
            // invalid or CDMA1x element is only stored.
            if (ie.IsNotNullAndIsValid() && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.CDMA1x)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
            this.LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            if (ie.IsNotNullAndIsValid() == false)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
            // The revision is stored after the check whether it is valid or not, so an invalid
            // revision both marks the number out of context and replaces the previous one.
            this.LatestEvdoRevision = ie;
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // An invalid phone state returns early, so the previous valid state is kept and
            // nothing is marked out of context.
            if (ie.IsNotNullAndIsValid() == false)
            {
                return;
            }
            this.LatestCdmaPhoneState = ie;
        }

        #endregion
    }
}
