/*
 * Acts as a base for uplink EPS RLC radio bearer id composers. It reacts to radio technology and
 * equipment disconnect elements by calling CreateOutOfContext, except when an in-context radio
 * technology of Lte arrives. BaseComposerTask routes each received element, picked by its
 * identity, to the matching private handler.
 */
namespace NORRIRA.Refinement.Shared
{
    using Composer;
    using DataModel;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsRlcRadioBearerIdUplinkComposer : NORRIRA.InformationElement.EpsRlcRadioBearerIdUplinkComposer
    {
        /// <summary>
        /// Choice over two Receive tasks; each one matches an element by identity before calling
        /// its handler, and the class attributes list the same two identities.
        /// </summary>
        protected IComposerTask BaseComposerTask => ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), new ComposerHandler<RadioTechnology>(OnRadioTechnologyChange)), ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect)) });

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // Only an in-context Lte value returns with no call; any other technology, or an
            // element failing the check, gets CreateOutOfContext at its UtcTime.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                if (ie.Value == IdentityRepository.RadioTechnology.Lte)
                {
                    return;
                }
                CreateOutOfContext(ie.UtcTime);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// A disconnect calls CreateOutOfContext without checking the element first.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
