/*
 * Qualcomm variant of the SRS resource-block composer with no handlers of its own. Activation
 * returns the base shared task unchanged, and default creation yields a new instance of this
 * class.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
	[ComposerDependency(MessageIdentity.QualcommLteLlSrsTxReport), ComposerProducerIdentity(ProducerIdentity.Composer2)]
	public class EpsSrsResourceBlocksComposer : Shared.EpsSrsResourceBlocksComposer
	{
		protected override IComposerTask OnActivate()
		{
			return base.SharedComposerTask;
		}

		protected override IComposer OnCreateDefault()
		{
			return new EpsSrsResourceBlocksComposer();
		}
	}
}
