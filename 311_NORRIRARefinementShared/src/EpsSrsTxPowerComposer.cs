/*
 * Keeps the SRS transmit power value valid only while the equipment is on E-UTRAN and the EPS RRC
 * state is connected. The shared task chooses between radio technology, RRC state and disconnect
 * elements. Each handler marks the value out of context at the element's time when its condition
 * fails. The latest RRC state is kept so that derived composers can read it.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class EpsSrsTxPowerComposer : 
        NORRIRA.InformationElement.EpsSrsTxPowerComposer
    {
        /// <summary>
        /// Holds the most recent RRC state element, whether it was in context or not; it is null
        /// until the first one arrives.
        /// </summary>
        EpsRrcState latestEpsState;        
        protected EpsSrsTxPowerComposer()
        {
        }


        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
                ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }
        protected EpsRrcState LatestEpsRrcState { get { return latestEpsState; } private set { latestEpsState = value; } }

        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // An in-context technology other than E-UTRAN ends the value; an in-context E-UTRAN
            // element changes nothing.
            if (ie!=null && ie.InContext)
            {
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Eutran)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
                
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
        void OnEpsRrcState(EpsRrcState ie)
        {
            // Example: an in-context Idle state marks the value out of context, while an
            // in-context Connected state leaves it unchanged.
            if (!ie.InContext || ie.Value != NORRIRA.Business.EpsRrcStateValue.Connected)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            // The element is stored after the check on every call, so LatestEpsRrcState also
            // reflects states that ended the value.
            LatestEpsRrcState = ie;
        }

    }


}
