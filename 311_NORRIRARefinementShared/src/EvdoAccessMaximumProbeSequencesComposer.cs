/*
 * Applies the same three out-of-context rules as its sibling composers (equipment disconnect, a
 * valid non-EV-DO radio technology, a revision failing validation), each using the element's UTC
 * time. Unlike the simpler ones, it also keeps the most recent radio technology and EV-DO revision
 * element. Subclasses can read these through protected getters but only the handlers set them.
 * BaseComposerTask joins the three receive branches into one choice.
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
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    [ComposerDependency(InformationElementIdentity.EqumentInformationDisconnect)]
    public abstract class EvdoAccessMaximumProbeSequencesComposer : NORRIRA.InformationElement.EvdoAccessMaximumProbeSequencesComposer
    {
        /// <summary>
        /// Holds the element exactly as received, so it may be one that failed validation.
        /// </summary>
        private RadioTechnology latestRadioTechnology;
        private EvdoRevision latestEvdoRevision;

        protected EvdoAccessMaximumProbeSequencesComposer()
        {
        }

        /// <summary>
        /// The choice has one branch per declared dependency, each filtered by identity.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EqumentInformationDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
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
        /// Disconnects change neither stored element.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Null or invalid reports and EV-DO reports leave the context open.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Evdo)
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // The assignment runs after any out-of-context call and whether or not the check
            // passed. For example, a valid non-EV-DO report first triggers the call and is then
            // stored, so LatestRadioTechnology shows that non-EV-DO value.
            LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // Revisions that pass are accepted whatever their value.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // Stored even when the check failed, so readers must test validity themselves.
            LatestEvdoRevision = ie;
        }
    }
}
