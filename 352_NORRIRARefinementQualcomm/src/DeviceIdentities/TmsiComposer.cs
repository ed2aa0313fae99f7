/*
 * Qualcomm variant of the shared TmsiComposer that adds no message handlers: activation returns
 * the base task unchanged, and OnCreateDefault creates this type.
 */
namespace NORRIRA.Refinement.Qualcomm.DeviceIdentities
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;

	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	public class TmsiComposer : Shared.TmsiComposer
	{
		protected override IComposerTask OnActivate()
		{
			return this.BaseComposerTask;
		}

		protected override IComposer OnCreateDefault()
		{
			return new TmsiComposer();
		}
	}
}
