/*
 * Turns decoded HiSilicon UE HSDPA information messages into HS-DSCH ACK rate percentages, adding
 * to what the shared ACK rate composer already handles. OnActivate offers the inherited base task
 * and a receiver for that message identity side by side in one choice. OnCreateDefault returns a
 * new instance of this class.
 */
namespace NORRIRA.Refinement.HiSilicon {
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility;
	using UnitLib=NORRIRA.DataModel;
	using DecoderHiSiliconMessage=NORRIRA.Decoder.Messages.HiSilicon.HiSiliconMessage;
	using NORRIRA.InformationElement;
	using InformationElementLib=NORRIRA.InformationElement;
	using Decoder.Messages.HiSilicon;
	using IdentityRepository;

	[ComposerDependency(MessageIdentity.HiSilicon_UeHsdpaInformation)]
	[ComposerDependency(MessageIdentity.HiSilicon_HsMacDControl)]
	[ComposerProducerIdentity(ProducerIdentity.Hisilicon)]
	public class HsAckRateComposer : NORRIRA.Refinement.Shared.HsAckRateComposer {

		public HsAckRateComposer ( ) : base() {}

		protected override IComposerTask OnActivate ( ) { return ComposerTaskBuilder.Choice(BaseComposerTask, ComposerTaskBuilder.Receive<HiSiliconUeHsdpaInformation>(msg => msg.IsMessage(MessageIdentity.HiSilicon_UeHsdpaInformation), OnHiSiliconUeHsdpaInformationMessage)); }

		protected override Domain.Refinement.IComposer OnCreateDefault ( ) { return new HsAckRateComposer(); }

		private void OnHiSiliconUeHsdpaInformationMessage(HiSiliconUeHsdpaInformation msg) {
			// A message that fails to decode is dropped, and no value is produced for it.
			if (msg.TryDecodeMessage()) {
				// The raw rate is passed on unscaled and tagged with the Percent unit.
				Create(msg.UtcTime, new PercentageValue(msg.HsdpaInformation.HsdschAckRate, UnitLib.Unit.Percent));
			}
		}
	}
}
