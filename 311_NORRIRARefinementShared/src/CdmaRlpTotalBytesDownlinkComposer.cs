using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(MessageIdentity.Cdma09RlpStatisticsInformation)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class CdmaRlpTotalBytesDownlinkComposer : NORRIRA.InformationElement.CdmaRlpTotalBytesDownlinkComposer
	{
		/// <summary>
		/// Virtual, so a derived composer can replace this task. The base task handles only
		/// disconnects.
		/// </summary>
		protected virtual IComposerTask BaseComposerTask
		{
			get
			{
				///
				/// Disconnect, forced disconnect, release traffic shall result in this metric
				/// outside the context of a call. Total byte counters are then reset when the
				/// next call is established.
				///
				return ComposerTaskBuilder.Choice(
							// Dependency for out-of-context.
							ComposerTaskBuilder.Receive<EquipmentDisconnect>(
								ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect)
								, this.OnEquipmentDisconnect)
							);
			}
		}
		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			// Only a valid disconnect ends the downlink byte total. Invalid ones leave it in
			// context.
			if (ie.IsValid())
			{
				CreateOutOfContext(ie.UtcTime);
			}
		}
	}
}
