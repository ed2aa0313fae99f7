/*
 * Tracks the most recent radio technology and EVDO searcher state for subclasses, and marks data
 * out of context when the equipment disconnects. BaseComposerTask routes each incoming element by
 * its identity to one of three handlers. The radio technology and searcher state handlers only
 * store the element and emit nothing. Only the disconnect handler calls CreateOutOfContext, using
 * the disconnect's UTC time.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// These dependencies list the same three element identities that BaseComposerTask receives.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EvdoSearcherStateIe)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnectIe)]
    public abstract class EvdoFingerMobileStationTimeReferenceErrorComposer
        : NORRIRA.InformationElement.EvdoFingerMobileStationTimeReferenceErrorComposer
    {
        public RadioTechnology LatestRadioTechnology { get; private set; }

        public EvdoSearcherState LatestEvdoSearcherState { get; private set; }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnectIe),
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), 
                        OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EvdoSearcherState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EvdoSearcherStateIe),
                        OnEvdoSearcherState));
            }
        }

        /// <summary>
        /// Virtual, so subclasses can replace the out-of-context step taken on disconnect.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Stores the element without checking validity or context, so readers of
        /// LatestRadioTechnology must check it themselves.
        /// </summary>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            LatestRadioTechnology = ie;
        }

        private void OnEvdoSearcherState(EvdoSearcherState ie)
        {
            LatestEvdoSearcherState = ie;
        }
    }
}
