/*
 * Tracks the latest radio technology, EVDO revision and CDMA phone state for derived
 * probe-sequence-count composers, and calls the inherited CreateOutOfContext whenever the
 * conditions for an EVDO context break. The four ComposerDependency attributes name the same four
 * element identities that BaseComposerTask receives. Each identity is routed to one private
 * handler, which updates the stored state, ends the context, or both. The protected Latest
 * properties expose this state to derived classes.
 */
namespace NORRIRA.Refinement.Shared
{
    using Composer;
    using Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    [
        ComposerDependency(InformationElementIdentity.RadioTechnology),
        ComposerDependency(InformationElementIdentity.EvdoRevision),
        ComposerDependency(InformationElementIdentity.CdmaPhoneState),
        ComposerDependency(InformationElementIdentity.EquipmentDisconnect)
    ]
    public abstract class EvdoAccessProbeSequenceCountComposer : NORRIRA.InformationElement.EvdoAccessProbeSequenceCountComposer
    {
        /// <summary>
        /// Builds a new Choice on each read, with one Receive per element identity; each Receive
        /// filters on IsInformationElement and passes the matching element to its handler.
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
        /// Unlike the other two properties, this setter is protected, so derived classes can
        /// replace or clear the stored phone state.
        /// </summary>
        protected CdmaPhoneState LatestCdmaPhoneState { get; set; }

        /// <summary>
        /// A disconnect always ends the context at the disconnect's time and leaves all stored
        /// elements unchanged.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A valid technology other than EvdoRevA ends the current context. The reset runs before
            // the stored technology is replaced.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.EvdoRevA)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            // Stored even when invalid, so LatestRadioTechnology always holds the last received
            // element.
            LatestRadioTechnology = ie;
        }
        private void OnEvdoRevision(EvdoRevision ie)
        {
            // A valid revision is only stored; an invalid one first ends the context at its time
            // and is then stored as well, so the latest revision may be invalid.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                LatestEvdoRevision = ie;
                return;
            }
            CreateOutOfContext(ie.UtcTime);
            LatestEvdoRevision = ie;
        }
        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // Invalid phone states are dropped without ending the context, so the last valid state
            // stays in place.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                LatestCdmaPhoneState = ie;
            }
        }
    }
}
