/*
 * Provides an abstract base for UE transmit power composers that ends the output's context on
 * equipment disconnect, when the RRC state is not Connected, or when the radio technology is not
 * WCDMA. BaseComposerTask routes each of the three elements to its handler, and the RRC and radio
 * technology handlers keep the latest received values for derived classes. Elements that are null
 * or not in context also end the context.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    [ComposerDependency(
        InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(
        InformationElementIdentity.RrcState)]
    [ComposerDependency(
        InformationElementIdentity.EquipmentDisconnect)]
    public abstract class WcdmaUeTxPowerComposer :
        NORRIRA.InformationElement.WcdmaUeTxPowerComposer
    {
        /// <summary>
        /// Each read returns a new choice task covering all three dependencies declared on the
        /// class.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie =>
                            ie.IsInformationElement(InformationElementIdentity
                                .EquipmentDisconnect),
                        this.OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RrcState>(
                        ie => ie.IsInformationElement(InformationElementIdentity
                            .RrcState),
                        this.OnRrcState),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity
                            .RadioTechnology),
                        this.OnRadioTechnology));
            }
        }

        protected RrcState LatestRrcState { get; private set; }

        protected RadioTechnology LatestRadioTechnology { get; private set; }

        /// <summary>
        /// Virtual so a derived class can extend disconnect handling; an override that skips the
        /// base call no longer emits out of context.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRrcState(RrcState ie)
        {
            this.LatestRrcState = ie;
            // The nested checks act as one combined test: only an in-context Connected state
            // leaves the output untouched.
            if (InformationElement.IsNotNullAndInContext(ie))
            {
                if (ie.Value != RrcStateValue.Connected)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Only an in-context WCDMA value keeps the context; any other technology ends it.
            if (InformationElement.IsNotNullAndInContext(ie))
            {
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Wcdma)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }

            // Assigned after the check, unlike the RRC handler; the stored value includes
            // technologies that ended the context.
            this.LatestRadioTechnology = ie;
        }
    }
}
