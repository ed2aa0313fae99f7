/*
 * Registers the shared PDP transaction identifier composer for the HiSilicon producer. It adds no
 * message handling of its own and runs the base task unchanged.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.Internal;

namespace NORRIRA.Refinement.HiSilicon.Internal
{
    [ComposerProducerIdentityAttribute( ProducerIdentity.HiSilicon )]
    public class InternalPdpTransactionIdentifierComposer : NORRIRA.Refinement.Shared.InternalPdpTransactionIdentifierComposer
    {
        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new InternalPdpTransactionIdentifierComposer();
        }
    }
}
