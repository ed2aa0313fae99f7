/*
 * Specializes the shared uplink PDCP total-throughput composer for the LG producer, overriding
 * only its activation task and default instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.Event;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
	using IdentityRepository;

	[ComposerProducerIdentity(ProducerIdentity.LG)]
	public class EpsPdcpTotalThroughputUplinkComposer : Shared.EpsPdcpTotalThroughputUplinkComposer
	{
		#region Overrides
		
		protected override IComposerTask OnActivate()
		{
			// Only the inherited radio-bearer uplink throughput task is offered, so activation
			// waits on that one task.
			return ComposerTaskBuilder.Choice(
				this.EpsPdcpRadioBearerThroughputUplinkComposerTask
			);
		}
				
		protected override IComposer OnCreateDefault()
		{
			return new EpsPdcpTotalThroughputUplinkComposer();
		}

		#endregion
	}
}
