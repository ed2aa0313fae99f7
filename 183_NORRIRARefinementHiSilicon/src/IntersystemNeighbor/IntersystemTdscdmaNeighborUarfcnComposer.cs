/*
 * HiSilicon variant of the shared TDSCDMA neighbour Uarfcn composer. It adds only the producer
 * identity and makes OnCreateDefault return a new instance of this subclass, leaving message
 * handling to the base.
 */
namespace NORRIRA.Refinement.HiSilicon.IntersystemNeighbor
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared.IntersystemNeighbor;

    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class IntersystemTdscdmaNeighborUarfcnComposer : Shared.IntersystemNeighbor.IntersystemTdscdmaNeighborUarfcnComposer
    {
        protected override IComposer OnCreateDefault()
        {
            return new IntersystemTdscdmaNeighborUarfcnComposer();
        }
    }
}
