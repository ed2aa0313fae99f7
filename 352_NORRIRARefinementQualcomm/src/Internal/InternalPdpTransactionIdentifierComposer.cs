/*
 * Qualcomm-tagged subclass of the shared PDP transaction identifier composer. OnActivate returns
 * the base class's composer task unchanged, and OnCreateDefault builds a new instance of this
 * subclass, so no Qualcomm-specific message handling is added.
 */
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.Unity;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm.Internal
{
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	public class InternalPdpTransactionIdentifierComposer : Refinement.Shared.InternalPdpTransactionIdentifierComposer
    {
		protected override IComposerTask OnActivate()
		{
			    return base.BaseComposerTask;
		}

		protected override IComposer OnCreateDefault()
		{
			return new InternalPdpTransactionIdentifierComposer();
		}
	}
}
