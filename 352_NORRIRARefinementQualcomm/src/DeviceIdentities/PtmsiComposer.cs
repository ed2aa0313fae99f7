/*
 * Qualcomm variant of the shared PtmsiComposer that adds no message handlers: activation returns
 * the base task unchanged, and OnCreateDefault creates this type.
 */
namespace NORRIRA.Refinement.Qualcomm.DeviceIdentities
{
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;


	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	public class PtmsiComposer : Shared.PtmsiComposer
	{
		protected override IComposerTask OnActivate()
		{
			return this.BaseComposerTask;
		}

		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new PtmsiComposer();
		}
	}
}
