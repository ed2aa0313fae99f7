/*
 * Specializes the shared downlink PDCP total-throughput composer for the LG producer, overriding
 * only the task it activates and the instance it creates.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.Event;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
	using InformationElement;
	using IdentityRepository;

	[ComposerProducerIdentity(ProducerIdentity.LG)]
	public class EpsPdcpTotalThroughputDownlinkComposer : Shared.EpsPdcpTotalThroughputDownlinkComposer
	{
			

		#region Overrides
		
		protected override IComposerTask OnActivate()
		{
			// A choice with a single option, so activation waits only on the inherited
			// radio-bearer downlink throughput task.
			return ComposerTaskBuilder.Choice(
				this.EpsPdcpRadioBearerThroughputDownlinkComposerTask
			);
		}
		
		protected override IComposer OnCreateDefault()
		{
			return new EpsPdcpTotalThroughputDownlinkComposer();
		}

		#endregion
	}
}
