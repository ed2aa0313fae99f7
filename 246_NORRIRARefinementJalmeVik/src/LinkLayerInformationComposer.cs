/*
 * Turns decoded mobile data messages into link-layer values under the throughput producer.
 * Throughput messages yield downlink and uplink rates in bits per second. Total messages yield
 * received and sent sizes in bytes. Each message creates its two values with the message's own
 * timestamp, and no state is kept between messages.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.JalmeVik;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.JalmeVik
{
	[ComposerProducerIdentity(ProducerIdentity.THROUGHPUT_PRODUCER)]
	[ComposerDependency(MessageIdentity.NORRIRA_BASICS_RADIO_DATA_MOBILE_TOTAL)]
	[ComposerDependency(MessageIdentity.NORRIRA_BASICS_RADIO_DATA_MOBILE_THROUGHPUT)]
	public class LinkLayerInformationComposer : NORRIRA.InformationElement.LinkLayerInformationComposer
	{
		protected override IComposerTask OnActivate()
		{
			// Each receiver filters on its message identity. No BaseComposerTask is combined here.
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<JalmeVikDataMobileTotal>(msg => msg.IsMessage(MessageIdentity.NORRIRA_BASICS_RADIO_DATA_MOBILE_TOTAL), OnJalmeVikDataMobileTotal),
				ComposerTaskBuilder.Receive<JalmeVikDataMobileThroughput>(msg => msg.IsMessage(MessageIdentity.NORRIRA_BASICS_RADIO_DATA_MOBILE_THROUGHPUT), OnJalmeVikDataMobileThroughput)
				);
		}

		/// <summary>
		/// Returns this derived type, so new instances keep both data-message handlers.
		/// </summary>
		protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new LinkLayerInformationComposer();
		}

		private void OnJalmeVikDataMobileThroughput(JalmeVikDataMobileThroughput msg)
		{
			if (msg.TryDecodeMessage())
			{
				// The downlink and uplink rates share msg.UtcTime, so they line up in time.
				base.CreateThroughputDownlink(msg.UtcTime, new Throughput(msg.MobileThroughputDl, Unit.BitsPerSecond));
				base.CreateThroughputUplink(msg.UtcTime, new Throughput(msg.MobileThroughputUl, Unit.BitsPerSecond));
			}
		}

		private void OnJalmeVikDataMobileTotal(JalmeVikDataMobileTotal msg)
		{
			if (msg.TryDecodeMessage())
			{
				// MobileTotalDl becomes the received size and MobileTotalUl the sent size, both in
				// bytes.
				base.CreateReceived(msg.UtcTime, new FileSize(msg.MobileTotalDl, Unit.Bytes));
				base.CreateSent(msg.UtcTime, new FileSize(msg.MobileTotalUl, Unit.Bytes));
			}
		}
	}
}
