/*
 * Reacts to an EquipmentDisconnect element by calling the base CreateOutOfContext with that
 * element's UTC time. The typed receive also tests the element identity, so only elements that
 * report that identity reach the handler.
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
    public abstract class CdmaFdcchFrameLengthComposer : NORRIRA.InformationElement.CdmaFdcchFrameLengthComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect));
        }

        /// <summary>
        /// The timestamp comes from the element itself.
        /// </summary>
        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }
    }
}
