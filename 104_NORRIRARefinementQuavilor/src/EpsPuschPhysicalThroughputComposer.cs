/*
 * Converts decoded Quavilor throughput info messages into PUSCH physical throughput values. Its
 * receiver is listed before the shared base task in the Choice, and the base composer supplies
 * LatestEpsRrcState.
 */
namespace NORRIRA.Refinement.Quavilor
{
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.Quavilor;

	[ComposerDependency(MessageIdentity.QuavilorLdataThroughputInfoMessage)]
	[ComposerProducerIdentity(ProducerIdentity.Quavilor)]
	public class EpsPuschPhysicalThroughputComposer : NORRIRA.Refinement.Shared.EpsPuschPhysicalThroughputComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<QuavilorLdataThroughputInfoMessage>(
					msg => msg.IsMessage(MessageIdentity.QuavilorLdataThroughputInfoMessage),
					OnQuavilorLdataThroughputInfoMessage),
				base.BaseComposerTask);
		}
		
		protected override IComposer OnCreateDefault()
		{
			return new EpsPuschPhysicalThroughputComposer();
		}
		
		private void OnQuavilorLdataThroughputInfoMessage(QuavilorLdataThroughputInfoMessage msg)
		{
			// A value is created only when decoding succeeds and the RRC state is both in service
			// and Connected. Otherwise nothing is emitted, not even an out-of-context marker.
			// Because && short-circuits, Value is read only after IsInService has passed.
			if (msg.TryDecodeMessage() &&
				NORRIRA.InformationElement.EpsRrcState.IsInService(base.LatestEpsRrcState) &&
				base.LatestEpsRrcState.Value == EpsRrcStateValue.Connected)
			{
				// UlThroughput is taken as kilobits per second, so 1500 becomes a 1500 kbps
				// Throughput.
				Throughput throughput = new Throughput((double)msg.UlThroughput, NORRIRA.DataModel.Unit.KilobitsPerSecond);
				base.Create(msg.UtcTime, throughput);
			}
		}
	}
}
