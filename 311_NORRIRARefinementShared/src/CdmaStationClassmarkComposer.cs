/*
 * Tracks the radio technology for the CDMA station classmark. Its context ends when the technology
 * leaves three accepted CDMA2000 values or the equipment disconnects. BaseComposerTask routes the
 * two condition elements to their handlers, and the newest technology element is kept in
 * LatestRadioTechnology for derived composers.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaStationClassmarkComposer : NORRIRA.InformationElement.CdmaStationClassmarkComposer
    {
        protected CdmaStationClassmarkComposer()
            : base()
        {
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Null or invalid elements are stored but never end the context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                switch (ie.Value)
                {
                    case RadioTechnologyValue.Cdma2000SingleCarrierAndSrSSwLb:
                    case RadioTechnologyValue.Cdma2000SingleCarrierAndEvDo:
                    // Unlike the two protocol-revision composers, plain Cdma2000SingleCarrier is
                    // also accepted here, so it does not end the context.
                    case RadioTechnologyValue.Cdma2000SingleCarrier:
                        break;

                    default:
                        CreateOutOfContext(ie.UtcTime);
                        break;
                }
            }

            LatestRadioTechnology = ie;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect ends the context regardless of the stored technology.
            CreateOutOfContext(ie.UtcTime);
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Only condition elements are received; no message is routed to this composer.
                return ComposerTaskBuilder.Choice(
                    // Conditions
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),

                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Holds the last technology element received, valid or not; only OnRadioTechnology sets
        /// it.
        /// </summary>
        protected RadioTechnology LatestRadioTechnology { get; private set; }
    }
}
