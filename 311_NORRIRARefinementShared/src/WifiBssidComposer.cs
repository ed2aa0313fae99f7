/*
 * Gives WifiBssid composers a shared task that calls CreateOutOfContext with the disconnect's time
 * whenever an equipment disconnect arrives.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Shared version of WifiBssidComposer
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class WifiBssidComposer : NORRIRA.InformationElement.WifiBssidComposer
    {
        /// <summary>
        /// Each read builds a new Choice holding only the disconnect receiver, for a subclass to
        /// use as its task.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get 
            { 
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
