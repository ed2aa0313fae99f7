/*
 * Extends the inherited uplink type composer so that an equipment disconnect calls
 * CreateOutOfContext at the disconnect's UtcTime. BaseComposerTask exposes that one reaction to
 * subclasses.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class WcdmaTransportChannelUplinkTypeComposer : NORRIRA.InformationElement.WcdmaTransportChannelUplinkTypeComposer
	{
		protected IComposerTask BaseComposerTask
		{
			get
			{
				// Choice has a single branch, filtered on the EquipmentDisconnect identity.
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
				);
			}
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}

	}
}
