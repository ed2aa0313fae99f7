/*
 * Base for CDMA active-set FCH QOF mask identity composers that calls the inherited
 * CreateOutOfContext at an element's UtcTime on any equipment disconnect, on a valid radio
 * technology other than HybridMode, or on an EV-DO revision that is not valid. BaseComposerTask
 * combines three identity-matched receives in a Choice, each feeding a private handler. The latest
 * radio-technology and revision elements are kept for subclasses, which can read but not set them.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using EvdoRevision = NORRIRA.InformationElement.EvdoRevision;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    public abstract class CdmaActiveSetFchQofMaskIdentityComposer : NORRIRA.InformationElement.CdmaActiveSetFchQofMaskIdentityComposer
    {
        /// <summary>
        /// Keeps the last radio-technology element as received, valid or not.
        /// </summary>
        private RadioTechnology latestRadioTechnology;
        private EvdoRevision latestEvdoRevision;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A new Choice is built on every read, so callers get a fresh task each time.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        delegate(IIdentifiable ie) { return ie.IsInformationElement((InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect); },
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        delegate(IIdentifiable ie) { return ie.IsInformationElement((InformationElementIdentity)InformationElementIdentity.RadioTechnology); },
                        OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EvdoRevision>(
                        delegate(IIdentifiable ie) { return ie.IsInformationElement((InformationElementIdentity)InformationElementIdentity.EvdoRevision); },
                        OnEvdoRevision)
                        );
            }
        }

        protected RadioTechnology LatestRadioTechnology
        {
            get { return latestRadioTechnology; }
            private set { latestRadioTechnology = value; }
        }

        protected EvdoRevision LatestEvdoRevision
        {
            get { return latestEvdoRevision; }
            private set { latestEvdoRevision = value; }
        }

        /// <summary>
        /// This runs on every disconnect and makes no check of the element first.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Both parts must hold: an invalid element or a HybridMode value causes no
            // CreateOutOfContext call.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.HybridMode)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            // The element is stored even when it was invalid, so LatestRadioTechnology always
            // reflects the most recent arrival.
            LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // Only validity is tested, so a valid revision never triggers the call.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }
            LatestEvdoRevision = ie;
        }

    }
}
