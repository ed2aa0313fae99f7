/*
 * Tracks the equipment-disconnect, radio technology and CDMA phone state inputs for an Evdo color
 * code value. BaseComposerTask routes each of the three identities to its own handler. Disconnects
 * and any radio technology other than a valid EvDo mark the output out of context. The latest
 * radio technology and the latest valid phone state are kept in protected properties for derived
 * composers to read.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    public abstract class EvdoColorCodeComposer : NORRIRA.InformationElement.EvdoColorCodeComposer
    {
        private static readonly System.Predicate<IIdentifiable> ReceiveRadioTechnology = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology);
        private static readonly System.Predicate<IIdentifiable> ReceiveEquipmentDisconnect = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect);
        private static readonly System.Predicate<IIdentifiable> ReceiveCdmaPhoneState = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaPhoneState);

        /// <summary>
        /// Set only by OnRadioTechnology, on every radio technology input, including null or
        /// invalid ones.
        /// </summary>
        protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology { get; private set; }

        /// <summary>
        /// Its setter is protected, so derived classes can also replace it; this class writes it
        /// only with valid elements.
        /// </summary>
        protected NORRIRA.InformationElement.CdmaPhoneState LatestCdmaPhoneState { get; set; }

        /// <summary>
        /// Every get builds a new task that combines the three receivers.
        /// </summary>
        protected NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                        ReceiveEquipmentDisconnect,
                        this.OnEquipmentDisconnect),
                    
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                        ReceiveRadioTechnology,
                        this.OnRadioTechnology),

                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.CdmaPhoneState>(
                        ReceiveCdmaPhoneState,
                        this.OnCdmaPhoneState));
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // A valid EvDo value does nothing here, while any other valid technology, or a null or
            // invalid element, marks the output out of context. The element is stored in either
            // case.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                NORRIRA.IdentityRepository.RadioTechnology radioTech = ie.Value;
                if (radioTech != IdentityRepository.RadioTechnology.EvDo)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }

            this.LatestRadioTechnology = ie;
        }

        private void OnCdmaPhoneState(NORRIRA.InformationElement.CdmaPhoneState ie)
        {
            // Null or invalid phone states are dropped, so LatestCdmaPhoneState keeps the last
            // valid one rather than being cleared.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                this.LatestCdmaPhoneState = ie;
            }
        }
    }
}
