/*
 * LG-dispatcher variant of the shared mode composer that adds no message handling of its own:
 * activation returns the base task unchanged and OnCreateDefault yields a new instance of this LG
 * type.
 */
namespace NORRIRA.Refinement.LG.UeState
{
    using D = NORRIRA.Decoder.Messages.LG;
    using DM = NORRIRA.DataModel;
    using ID = NORRIRA.IdentityRepository;
    using RI = NORRIRA.Domain.Refinement;
    using RU = NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ID.ProducerIdentity.LGDispatcher)]
    public class ModeComposer : NORRIRA.Refinement.Shared.UeState.ModeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return this.BaseComposerTask;
        }

        protected override RI.IComposer OnCreateDefault()
        {
            return new ModeComposer();
        }
    }
}
