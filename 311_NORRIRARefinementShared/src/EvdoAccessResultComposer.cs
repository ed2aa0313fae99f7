/*
 * Keeps the latest radio technology, EVDO revision and valid CDMA phone state for derived
 * access-result composers. It calls the inherited CreateOutOfContext when a disconnect, a valid
 * non-EvdoRevA technology or an invalid revision arrives. BaseComposerTask is the only route into
 * the private handlers, and it matches the four ComposerDependency identities.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [
        ComposerDependency(InformationElementIdentity.RadioTechnology),
        ComposerDependency(InformationElementIdentity.EvdoRevision),
        ComposerDependency(InformationElementIdentity.CdmaPhoneState),
        ComposerDependency(InformationElementIdentity.EquipmentDisconnect)
    ]
    public abstract class EvdoAccessResultComposer : NORRIRA.InformationElement.EvdoAccessResultComposer
    {
        /// <summary>
        /// Each read builds a fresh Choice whose four Receive branches filter by identity and
        /// dispatch to the private handlers below.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<CdmaPhoneState>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState), OnCdmaPhoneState),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EvdoRevision>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision), OnEvdoRevision));
            }
        }
        protected RadioTechnology LatestRadioTechnology { get; private set; }
        protected EvdoRevision LatestEvdoRevision { get; private set; }
        /// <summary>
        /// Protected setter, unlike the other two, so derived classes may overwrite or clear the
        /// stored phone state.
        /// </summary>
        protected CdmaPhoneState LatestCdmaPhoneState { get; set; }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        private void OnRadioTechnology(RadioTechnology ie)
        {
            // For example, a valid EvdoRevA element is stored without a reset, while a valid
            // element of any other technology first ends the context at its UtcTime; an invalid
            // element only replaces the stored value.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.EvdoRevA)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            LatestRadioTechnology = ie;
        }
        private void OnEvdoRevision(EvdoRevision ie)
        {
            // The context ends before an invalid revision is stored, so the reset happens while
            // the previous revision is still held.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }
            LatestEvdoRevision = ie;
        }
        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // Invalid states are ignored, keeping the last valid one.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                LatestCdmaPhoneState = ie;
            }
        }
    }
}
