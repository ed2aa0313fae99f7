/*
 * Qualcomm-producer variant of the shared transport block size distribution composer, and it adds
 * no message handlers of its own. Its task offers only BaseComposerTask, and OnCreateDefault
 * returns this subclass.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.Hspa
{
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	public class HspaTransportBlockSizeDistributionCurrentComposer : NORRIRA.Refinement.Shared.HspaTransportBlockSizeDistributionCurrentComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice
			(
				BaseComposerTask
			);
		}

		protected override IComposer OnCreateDefault()
		{
			return new HspaTransportBlockSizeDistributionCurrentComposer();
		}
	}
}
