namespace NORRIRA.Refinement.Quavilor.ServingChannel
{
	using NORRIRA.Decoder.Messages.Quavilor;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared.ServingChannel;

	/// <summary>
	/// Registers the shared timeslot composer for the Quavilor binary log. All input goes through
	/// the base task.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.QuavilorBinaryLog)]
    public class GsmTimeslotComposer : NORRIRA.Refinement.Shared.ServingChannel.GsmTimeslotComposer
    {
        protected override IComposerTask OnActivate()
        {
            return this.BaseComposerTask;
        }
        
        protected override IComposer OnCreateDefault()
        {
            return new GsmTimeslotComposer();
        }
    }
}
