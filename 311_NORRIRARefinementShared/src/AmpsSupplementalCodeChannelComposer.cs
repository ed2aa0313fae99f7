/*
 * Tracks the radio technology and equipment-disconnect inputs behind an Amps supplemental code
 * channel value, and marks that value out of context whenever those inputs rule it out.
 * BaseComposerTask pairs each input identity with its handler, and both handlers feed the
 * composer's out-of-context output. The LatestRadioTechnology property is updated on every radio
 * technology input.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class AmpsSupplementalCodeChannelComposer : NORRIRA.InformationElement.AmpsSupplementalCodeChannelComposer
    {
        /// <summary>
        /// These predicates match incoming elements by information element identity, so each
        /// Receive below handles only the identity named in one of the ComposerDependency
        /// attributes.
        /// </summary>
        private static readonly System.Predicate<IIdentifiable> ReceiveEquipmentDisconnect = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect);
        private static readonly System.Predicate<IIdentifiable> ReceiveRadioTechnology = ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology);

        protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology { get; private set; }

        /// <summary>
        /// Protected, so derived composers can build their own tasks from it; every get returns a
        /// newly built task.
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
                        this.OnRadioTechnology));
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // A null or invalid element also goes out of context, so only a valid Analog value
            // leaves the output untouched.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                IdentityRepository.RadioTechnology radioTech = ie.Value;

                // The element is stored on both the early-return path and the fall-through path,
                // so LatestRadioTechnology always holds the most recent input, even when that
                // input is null or invalid.
                if (!(radioTech == IdentityRepository.RadioTechnology.Analog))
                {
                    this.CreateOutOfContext(ie.UtcTime);
                    //get out of method.
                    this.LatestRadioTechnology = ie;
                    return;
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }

            this.LatestRadioTechnology = ie;
        }
    }
}
