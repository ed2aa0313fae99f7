/*
 * Ties the shared GSM establishment cause composer to this producer identity and keeps the base
 * composer task unchanged. Its default factory returns a new instance of this subclass.
 */
using NORRIRA.IdentityRepository;

using NORRIRA.Refinement.Composer;

using ComposerProducerIdentityAttribute = NORRIRA.Refinement.Composer.ComposerProducerIdentityAttribute;

namespace NORRIRA.Refinement.Datang
{
  [ComposerProducerIdentity(ProducerIdentity.Datang)]
  public class GsmEstablishmentCauseComposer : NORRIRA.Refinement.Shared.GsmEstablishmentCauseComposer
  {
    public GsmEstablishmentCauseComposer()
    {                         
    }

    protected override IComposerTask OnActivate()
    {
      // A choice over the base task alone adds no handlers of its own.
      return ComposerTaskBuilder.Choice(BaseComposerTask);
    }

    protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
    {
      return new GsmEstablishmentCauseComposer();
    }
  }
}
