/*
 * Calls the base CreateOutOfContext with the UTC time of each EquipmentDisconnect element that
 * arrives. OnActivate registers a single receive branch. The class is abstract, so concrete
 * composers derive from it and keep this handling.
 */
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

using Composer = NORRIRA.Refinement.Composer.Composer;
using IComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaFdcchEnabledComposer : NORRIRA.InformationElement.CdmaFdcchEnabledComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice currently holds one branch; further receive branches would go in as more
            // arguments to this call.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect));
        }

        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }
    }
}
