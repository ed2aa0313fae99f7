/*
 * Gives derived IMSI composers a task that reacts to an EquipmentDisconnect element by marking the
 * IMSI out of context at the disconnect's UTC time. Derived classes read BaseComposerTask to get
 * this handling.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class ImsiComposer : NORRIRA.InformationElement.ImsiComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return
                    ComposerTaskBuilder.Choice(
                            ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                    OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Reads only the element's UTC time and no other content of the disconnect.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
