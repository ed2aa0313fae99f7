/*
 * Registers the shared CDMA sector ID composer for the VIA producer. It handles no messages of its
 * own, so activation offers only the base task, and OnCreateDefault returns a fresh instance.
 */
namespace NORRIRA.Refinement.VIA
{
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    [ComposerProducerIdentity(ProducerIdentity.ViaLg)]
    public class CdmaSectorIdComposer : Shared.CdmaSectorIdComposer
    {
        public CdmaSectorIdComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] array = new IComposerTask[1];
            array[0] = base.BaseComposerTask;
            return ComposerTaskBuilder.Choice(array);
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaSectorIdComposer();
        }
    }
}
