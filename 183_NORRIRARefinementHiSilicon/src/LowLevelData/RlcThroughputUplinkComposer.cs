/*
 * Converts HiSilicon GPRS RLC uplink throughput messages into two outputs: an uplink RLC
 * throughput and an uplink RLC byte count. OnActivate pairs the receiver for that message with the
 * inherited base task. Each decoded message yields both outputs together, either as values or as
 * out-of-context markers.
 */
namespace NORRIRA.Refinement.HiSilicon.LowLevelData {
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Decoder.Messages.HiSilicon;
	using BusinessLib=NORRIRA.Business;
	using DataModelLib=NORRIRA.DataModel;
	using IdentityRepository;

	[ComposerDependency(MessageIdentity.HiSilicon_GuGprsRlcDataThroughputUplinkInfo)]
	[ComposerProducerIdentity(ProducerIdentity.Hisilicon)]
	public class RlcThroughputUplinkComposer : NORRIRA.Refinement.Shared.RlcThroughputUplinkComposer {

		public RlcThroughputUplinkComposer ( ) : base() {}

		protected override IComposerTask OnActivate ( ) { return ComposerTaskBuilder.Choice( BaseComposerTask, ComposerTaskBuilder.Receive<HiSiliconGuGprsRlcDataThroughputUplinkInfo>(msg => msg.IsMessage(MessageIdentity.HiSilicon_GuGprsRlcDataThroughputUplinkInfo), OnHiSiliconGuGprsRlcDataThroughputUplinkInfoMessage)); }

		protected override Domain.Refinement.IComposer OnCreateDefault ( ) { return new RlcThroughputUplinkComposer(); }

		private void OnHiSiliconGuGprsRlcDataThroughputUplinkInfoMessage ( HiSiliconGuGprsRlcDataThroughputUplinkInfo msg ) {
			if (msg.TryDecodeMessage()) {
				// A decoded message that has no throughput block marks both outputs out of context
				// at the message time.
				if(msg.DataThroughput == null) {
					CreateRlcThroughputUplinkOutOfContext(msg.UtcTime);
					CreateRlcBytesSentUplinkOutOfContext(msg.UtcTime);
				}
				else {
					// The throughput is read in kilobits per second from the optional scaled
					// field, and the byte count is cast to int.
					CreateRlcThroughputUplink(msg.UtcTime, new BusinessLib.Throughput(msg.DataThroughput.DataThroughput_Kbps.Optionalvalue_x1K.value_x1K, DataModelLib.Unit.KilobitsPerSecond));
					CreateRlcBytesSentUplink(msg.UtcTime, (int)msg.DataThroughput.NumberOfReceivedDataBytes);
				}
			}
		}
	}
}
