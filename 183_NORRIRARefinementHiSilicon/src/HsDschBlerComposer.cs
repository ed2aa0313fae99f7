/*
 * Emits the HS-DSCH BLER carried in decoded HiSilicon UE HSDPA information messages, putting that
 * receiver beside the shared BLER composer's task in one choice.
 */
namespace NORRIRA.Refinement.HiSilicon {
	using NORRIRA.Decoder.Messages.HiSilicon;
	using NORRIRA.Refinement.Composer;
	using IdentityRepository;

	[ComposerDependency(MessageIdentity.HiSilicon_HsMacDControl)]
	[ComposerDependency(MessageIdentity.HiSilicon_UeHsdpaInformation)]
	[ComposerProducerIdentity(ProducerIdentity.Hisilicon)]
	public class HsDschBlerComposer : NORRIRA.Refinement.Shared.HsDschBlerComposer {
		protected override IComposerTask OnActivate ( ) { return ComposerTaskBuilder.Choice(SharedComposerTask, ComposerTaskBuilder.Receive<HiSiliconUeHsdpaInformation>(msg => msg.IsMessage(MessageIdentity.HiSilicon_UeHsdpaInformation), OnHiSiliconUeHsdpaInformationMessage)); }

		protected override Domain.Refinement.IComposer OnCreateDefault ( ) { return new HsDschBlerComposer(); }

		private void OnHiSiliconUeHsdpaInformationMessage(HiSiliconUeHsdpaInformation msg) {
			// A message that cannot be decoded produces nothing.
			if (msg.TryDecodeMessage()) {
				// Unlike the ACK and NACK rate composers, this one sends the value as a plain
				// double with no unit attached.
				Create(msg.UtcTime, (double)msg.HsdpaInformation.HsDschBler);
			}
		}
	}
}
