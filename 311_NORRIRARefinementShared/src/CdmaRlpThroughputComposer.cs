using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(MessageIdentity.Cdma09RlpStatisticsInformation)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class CdmaRlpThroughputComposer : NORRIRA.InformationElement.CdmaRlpThroughputComposer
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
			// Invalid disconnects are skipped, and all four throughput values stay as they were.
			if (ie.IsValid())
			{
				// Both directions, instantaneous and average, end at the same disconnect time.
				// None of them stays in context after the others.
				CreateOutOfContextCdmaRlpThroughputDownlink(ie.UtcTime);
				CreateOutOfContextCdmaRlpThroughputUplink(ie.UtcTime);
				CreateOutOfContextCdmaRlpDownlinkAverageThroughput(ie.UtcTime);
				CreateOutOfContextCdmaRlpUplinkAverageThroughput(ie.UtcTime);
			}
		}
	}
}
