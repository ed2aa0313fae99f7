/*
 * Registers the shared EPS PDSCH resource-block percentage composer for the HiSilicon producer. It
 * adds no handlers and runs only the shared task.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.LowLevelData;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
	[ComposerProducerIdentityAttribute( ProducerIdentity.HiSilicon )]
	public class EpsPdschResourceBlocksPercentageComposer : NORRIRA.Refinement.Shared.EpsPdschResourceBlocksPercentageComposer
	{
		protected override IComposerTask OnActivate()
		{
			return base.SharedComposerTask;
		}

		protected override  IComposer OnCreateDefault()
		{
			return new EpsPdschResourceBlocksPercentageComposer();
		}
	}
}
