/*
 * HiSilicon variant of the shared TDSCDMA neighbour CellParameterId composer. It adds only the
 * producer identity and makes OnCreateDefault return a new instance of this subclass, leaving
 * message handling to the base.
 */
namespace NORRIRA.Refinement.HiSilicon.IntersystemNeighbor
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared.IntersystemNeighbor;

    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.HiSilicon)]
    public class IntersystemTdscdmaNeighborCellParameterIdComposer : Shared.IntersystemNeighbor.IntersystemTdscdmaNeighborCellParameterIdComposer
    {
        protected override IComposer OnCreateDefault()
        {
            return new IntersystemTdscdmaNeighborCellParameterIdComposer();
        }
    }
}
