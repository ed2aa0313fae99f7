/*
 * Extends the inherited downlink throughput composer so that an equipment disconnect calls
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
	[ComposerDependency(InformationElementIdentity.RrcState)]
	public abstract class WcdmaTransportChannelDownlinkThroughputComposer : NORRIRA.InformationElement.WcdmaTransportChannelDownlinkThroughputComposer
	{
		protected IComposerTask BaseComposerTask
		{
			get
			{
				// Only elements identified as EquipmentDisconnect are received by this task.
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
