namespace NORRIRA.Refinement.Quavilor
{
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;
	using NORRIRA.Domain.Refinement;

	/// <summary>
	/// Registers the shared bearer initiator composer for the Quavilor binary log. It uses the
	/// shared task.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.QuavilorBinaryLog)]
    public class EpsBearerInitiatorComposer : NORRIRA.Refinement.Shared.EpsBearerInitiatorComposer
    {
        protected override IComposerTask OnActivate()
        {
            return base.SharedComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerInitiatorComposer();
        }
    }
}
