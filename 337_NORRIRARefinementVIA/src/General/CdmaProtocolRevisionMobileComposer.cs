/*
 * Registers the shared CDMA mobile protocol revision composer for the VIA producer. It adds no
 * message handlers, so activation offers only the base task, and OnCreateDefault returns a fresh
 * instance.
 */
namespace NORRIRA.Refinement.VIA.General
{
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;

    [ComposerProducerIdentity(ProducerIdentity.ViaLg)]
    public class CdmaProtocolRevisionMobileComposer : Shared.CdmaProtocolRevisionMobileComposer
    {
        public CdmaProtocolRevisionMobileComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] array = new IComposerTask[1];
            array[0] = base.BaseComposerTask;
            return ComposerTaskBuilder.Choice(array);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaProtocolRevisionMobileComposer();
        }
    }
}
