/*
 * Ties the shared TD-SCDMA neighbor UARFCN composer to this producer identity. Only the default
 * factory is overridden, so default instances are of this subclass.
 */
using NORRIRA.IdentityRepository;

using ComposerProducerIdentityAttribute = NORRIRA.Refinement.Composer.ComposerProducerIdentityAttribute;

namespace NORRIRA.Refinement.Datang.IntersystemNeighbor
{
  [ComposerProducerIdentity(ProducerIdentity.Datang)]
  public class IntersystemTdscdmaNeighborUarfcnComposer : NORRIRA.Refinement.Shared.IntersystemNeighbor.IntersystemTdscdmaNeighborUarfcnComposer
  {
    protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
    {
      return new IntersystemTdscdmaNeighborUarfcnComposer();
    }
  }
}
