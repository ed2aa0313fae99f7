/*
 * Produces HS-DSCH NACK rate percentages from decoded HiSilicon UE HSDPA information messages.
 * OnActivate offers these alongside the inherited SharedComposerTask in one choice.
 * OnCreateDefault returns a new instance built with the parameterless constructor.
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

	[ComposerDependency(MessageIdentity.HiSilicon_HsMacDControl)]
	[ComposerDependency(MessageIdentity.HiSilicon_UeHsdpaInformation)]
	[ComposerProducerIdentity(ProducerIdentity.Hisilicon)]
	public class HsNackRateComposer : NORRIRA.Refinement.Shared.HsNackRateComposer {
		public HsNackRateComposer ( ) : base() {}

		protected override IComposerTask OnActivate ( ) { return ComposerTaskBuilder.Choice(SharedComposerTask, ComposerTaskBuilder.Receive<HiSiliconUeHsdpaInformation>(msg => msg.IsMessage(MessageIdentity.HiSilicon_UeHsdpaInformation), OnHiSiliconUeHsdpaInformationMessage)); }

		protected override Domain.Refinement.IComposer OnCreateDefault ( ) { return new HsNackRateComposer(); }

		private void OnHiSiliconUeHsdpaInformationMessage(HiSiliconUeHsdpaInformation msg) {
			// A failed decode ends handling quietly, so that message yields neither a value nor an
			// out-of-context marker.
			if (msg.TryDecodeMessage()) {
				// The NACK rate is passed through unscaled and tagged with the Percent unit.
				Create(msg.UtcTime, new PercentageValue(msg.HsdpaInformation.HsdschNackRate, UnitLib.Unit.Percent));
			}
		}
	}
}
