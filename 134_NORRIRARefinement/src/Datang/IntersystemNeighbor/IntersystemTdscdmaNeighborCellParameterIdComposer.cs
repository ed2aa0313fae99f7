/*
 * Ties the shared TD-SCDMA neighbor cell parameter ID composer to this producer identity. Only
 * OnCreateDefault is overridden, and all message handling comes from the base.
 */
using NORRIRA.IdentityRepository;

using ComposerProducerIdentityAttribute = NORRIRA.Refinement.Composer.ComposerProducerIdentityAttribute;

namespace NORRIRA.Refinement.Datang.IntersystemNeighbor
{
  [ComposerProducerIdentity(ProducerIdentity.Datang)]
  public class IntersystemTdscdmaNeighborCellParameterIdComposer : NORRIRA.Refinement.Shared.IntersystemNeighbor.IntersystemTdscdmaNeighborCellParameterIdComposer
  {
    protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
    {
      return new IntersystemTdscdmaNeighborCellParameterIdComposer();
    }
  }
}
