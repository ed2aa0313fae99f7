/*
 * Adds CDMA phone state to the inputs of the EV-DO out-of-context rules used by its sibling
 * composers. A disconnect, a valid radio technology other than EV-DO, or an EV-DO revision failing
 * validation each call the inherited CreateOutOfContext at the element's UTC time. The latest
 * radio technology and revision are stored as received, while phone state is stored only when
 * valid and never causes an out-of-context call. BaseComposerTask joins the four receive branches
 * into one choice, and subclasses read the stored elements through protected properties.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Four identities are declared, one for each branch in BaseComposerTask.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EqumentInformationDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    public abstract class EvdoAccessProbeNumberOfStepsComposer : NORRIRA.InformationElement.EvdoAccessProbeNumberOfStepsComposer
    {
        private RadioTechnology latestRadioTechnology;
        private EvdoRevision latestEvdoRevision;
        /// <summary>
        /// Only valid phone states are ever written by this class, but subclasses can also write
        /// one through the property setter.
        /// </summary>
        private CdmaPhoneState latestCdmaPhoneState;

        protected EvdoAccessProbeNumberOfStepsComposer()
        {
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each branch checks the element's identity before its handler runs, so an element
                // of the right type with another identity goes nowhere.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EqumentInformationDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<CdmaPhoneState>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState), OnCdmaPhoneState),
                    ComposerTaskBuilder.Receive<EvdoRevision>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision), OnEvdoRevision));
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
        /// The setter is protected, not private like the other two, so subclasses may replace the
        /// stored phone state.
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

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // No validity check is made on the disconnect element.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Evdo)
            {
                // Null or invalid reports and EV-DO reports leave the context open.
                CreateOutOfContext(ie.UtcTime);
            }

            // Stored after any out-of-context call, valid or not; a valid non-EV-DO report is
            // stored right after it triggers the call.
            LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // The revision is kept even when the check failed, so callers must test validity
            // themselves.
            LatestEvdoRevision = ie;
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // A null or invalid phone state is dropped and the previous valid one stays in place;
            // the value itself never causes an out-of-context call.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                LatestCdmaPhoneState = ie;
            }
        }
    }
}
