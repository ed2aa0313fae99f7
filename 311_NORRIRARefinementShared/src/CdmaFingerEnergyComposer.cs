/*
 * Flags CDMA finger energy data as out of context when the radio technology, searcher states or
 * equipment connection make it inapplicable. One choice task dispatches five element types to
 * private handlers. Every handler except the disconnect one saves the element into a protected
 * read-only property before judging it. The radio technology and CDMA searcher state handlers read
 * each other's stored value, so the CDMA check fires from either side, depending on arrival order.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.CdmaSearcherState)]
    [ComposerDependency(InformationElementIdentity.EvdoSearcherState)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.CdmaFingerPilotPn)]
    public abstract class CdmaFingerEnergyComposer : NORRIRA.InformationElement.CdmaFingerEnergyComposer
    {
        /// <summary>
        /// Each field keeps the last element received of its type and is null before the first one.
        /// </summary>
        private NORRIRA.InformationElement.CdmaFingerPilotPn _cdmaFingerPilotPn;
        private RadioTechnology _radioTechnology;
        private CdmaSearcherState _cdmaSearcherState;
        private EvdoSearcherState _evdoSearcherState;

        /// <summary>
        /// Each Receive branch tests the element identity, then forwards the typed element to the
        /// matching handler; the disconnect branch is the only one whose handler stores nothing.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return  ComposerTaskBuilder.Choice
                        (
                            ComposerTaskBuilder.Receive<NORRIRA.InformationElement.CdmaFingerPilotPn>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaFingerPilotPn), OnCdmaFingerPilotPn),
                            ComposerTaskBuilder.Receive<NORRIRA.InformationElement.CdmaSearcherState>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaSearcherState), OnCdmaSearcherState),
                            ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EvdoSearcherState>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoSearcherState), OnEvdoSearcherState),
                            ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                            ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                        );
            }
        }

        /// <summary>
        /// Derived composers read these; only the handlers assign them, through the private
        /// setters.
        /// </summary>
        protected NORRIRA.InformationElement.CdmaFingerPilotPn LatestCdmaFingerPilotPn { get { return _cdmaFingerPilotPn; } private set { _cdmaFingerPilotPn = value; } }
        protected RadioTechnology LatestRadioTechnology { get { return _radioTechnology; } private set { _radioTechnology = value; } }
        protected CdmaSearcherState LatestCdmaSearcherState { get { return _cdmaSearcherState; } private set { _cdmaSearcherState = value; } }
        protected EvdoSearcherState LatestEvdoSearcherState { get { return _evdoSearcherState; } private set { _evdoSearcherState = value; } }

        /// <summary>
        /// Storing happens before the context test, so an out-of-context pilot PN still replaces
        /// the previous one.
        /// </summary>
        private void OnCdmaFingerPilotPn(NORRIRA.InformationElement.CdmaFingerPilotPn ie)
        {
            LatestCdmaFingerPilotPn = ie;
            if (!LatestCdmaFingerPilotPn.IsNotNullAndInContext())  // Check for existence, or it's out of context
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnCdmaSearcherState(NORRIRA.InformationElement.CdmaSearcherState ie)
        {
            LatestCdmaSearcherState = ie;
            // Both conditions must hold on the previously stored radio technology: in context and
            // equal to CdmaSystem. Otherwise the state waits for OnRadioTechnology to check it.
            if ((LatestRadioTechnology.IsNotNullAndInContext()) && (LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.CdmaSystem))
            {
                if (LatestCdmaSearcherState.IsNotNullAndInContext())  // Only do this if the state already exists.  Otherwise, this event will come in when we receive a new RadioTechnology.
                {
                    if (LatestCdmaSearcherState.Value != Business.CdmaSearcherStateValue.InvalidState)
                    {
                        CreateOutOfContext(ie.UtcTime);
                    }
                }
            }
        }

        private void OnEvdoSearcherState(NORRIRA.InformationElement.EvdoSearcherState ie)
        {
            LatestEvdoSearcherState = ie;
            // EVDO searcher state is judged alone, without regard to the current radio technology;
            // only InvalidState, or an element not in context, avoids the mark.
            if (LatestEvdoSearcherState.IsNotNullAndInContext())
            {
                if (LatestEvdoSearcherState.Value != Business.EvdoSearcherStateValue.InvalidState)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Validity here uses IsNotNullAndIsValid rather than the in-context test the searcher
            // handlers apply to the stored radio technology.
            if (ie.IsNotNullAndIsValid())
            {
                // Worked case: a valid value other than Invalid, Unknown or CdmaSystem lands in
                // default and marks out of context at its own time.
                switch (ie.Value)
                {
                    case NORRIRA.IdentityRepository.RadioTechnology.Invalid:
                    case NORRIRA.IdentityRepository.RadioTechnology.Unknown:
                        break;
                    case NORRIRA.IdentityRepository.RadioTechnology.CdmaSystem:
                        CheckForInvalidCdmaSearcherStateValaue(ie.UtcTime);
                        break;
                    default:
                        CreateOutOfContext(ie.UtcTime);
                        break;
                }
            }

            // Stored after the switch, even when the value was invalid.
            LatestRadioTechnology = ie;
        }

        /// <summary>
        /// Reads the stored CDMA searcher state but stamps the mark with the radio technology's
        /// time passed in, not the searcher state's time.
        /// </summary>
        private void CheckForInvalidCdmaSearcherStateValaue(UtcTime utcTime)
        {
            if (LatestCdmaSearcherState.IsNotNullAndInContext())
            {
                if (LatestCdmaSearcherState.Value != Business.CdmaSearcherStateValue.InvalidState) // We're not allowed to be in tis state when we're in CDMA mode.
                {
                    CreateOutOfContext(utcTime);
                }
            }
        }

        /// <summary>
        /// Marks out of context unconditionally.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
