/*
 * Calls the base CreateOutOfContext with the UTC time of each EquipmentDisconnect element that
 * passes the identity filter. OnActivate builds the same single-branch Choice as the sibling
 * composers, but passes the branch through an explicit IComposerTask array.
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
    public abstract class CdmaFDcchMuxPduComposer : NORRIRA.InformationElement.CdmaFdcchMuxPduComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]{
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect)});
        }

        /// <summary>
        /// This private handler is reached only through the receive registered in OnActivate.
        /// </summary>
        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }
    }
}
