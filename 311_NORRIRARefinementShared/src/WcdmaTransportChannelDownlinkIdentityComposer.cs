/*
 * Adds two exits to the inherited downlink identity composer: an in-context RrcState of IdleMode
 * and any equipment disconnect. Either one calls CreateOutOfContext at the triggering element's
 * UtcTime. BaseComposerTask exposes both reactions to subclasses.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.RrcState)]
	public abstract class WcdmaTransportChannelDownlinkIdentityComposer : NORRIRA.InformationElement.WcdmaTransportChannelDownlinkIdentityComposer
	{
		protected IComposerTask BaseComposerTask
		{
			get
			{
				// Choice routes an element to the branch whose element identity it matches.
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<RrcState>(ie => ie.IsInformationElement(InformationElementIdentity.RrcState), OnRrcState),
					ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
				);
			}
		}

		private void OnRrcState(RrcState ie)
		{
			// A null or out-of-context state is ignored here, as is any value other than IdleMode.
			if (ie.IsNotNullAndInContext() && ie.Value == RrcStateValue.IdleMode)
			{
				CreateOutOfContext(ie.UtcTime);
			}
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}
	}
}
