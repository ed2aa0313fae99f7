/*
 * Emits the TD-SCDMA total RLC downlink throughput, in kilobits per second, from HiSilicon UE TDS
 * throughput messages. OnActivate lists this receiver first in its choice and the inherited
 * VendorWithOnlyTotalThroughputComposerTask second.
 */
namespace NORRIRA.Refinement.HiSilicon.LowLevelData {
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Decoder.Messages.HiSilicon;
	using DataModelLib=NORRIRA.DataModel;
	using NORRIRA.InformationElement;
	using BusinessLib=NORRIRA.Business;
	using IdentityRepository;

	[ComposerDependency(MessageIdentity.HiSilicon_UeTdsThroughput)]
	[ComposerProducerIdentity(ProducerIdentity.Hisilicon)]
	public class TdscdmaRlcTotalThroughputDownlinkComposer : NORRIRA.Refinement.Shared.TdscdmaRlcTotalThroughputDownlinkComposer {

		public TdscdmaRlcTotalThroughputDownlinkComposer ( ) : base() {}

		protected override IComposerTask OnActivate ( ) { return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconUeTdsThroughput>(msg => msg.IsMessage(MessageIdentity.HiSilicon_UeTdsThroughput), OnHiSiliconUeTdsThroughput), VendorWithOnlyTotalThroughputComposerTask); }

		protected override Domain.Refinement.IComposer OnCreateDefault ( ) { return new TdscdmaRlcTotalThroughputDownlinkComposer(); }

		private void OnHiSiliconUeTdsThroughput ( HiSiliconUeTdsThroughput msg ) {
			// Nothing is emitted when decoding fails or the message has no throughput block, and
			// no out-of-context marker is created in either case.
			if (msg.TryDecodeMessage() && msg.TdsThroughput != null) {
				// The downlink field is converted to double and labelled as kilobits per second
				// without any rescaling.
				BusinessLib.Throughput value = new BusinessLib.Throughput((double)msg.TdsThroughput.RlcDownlinkThroughput, DataModelLib.Unit.KilobitsPerSecond);
				Create(msg.UtcTime, value);
			}
		}
	}
}
