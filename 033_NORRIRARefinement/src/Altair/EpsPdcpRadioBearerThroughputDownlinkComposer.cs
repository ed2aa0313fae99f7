namespace NORRIRA.Refinement.Altair
{
	using System.Collections.Generic;
	using NORRIRA.Business;
	using NORRIRA.Decoder.Messages.Altair;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;

	[ComposerDependencyAttribute(MessageIdentity.AltairPdcpThroughput)]
	[ComposerProducerIdentityAttribute(ProducerIdentity.Altair)]
	public class EpsPdcpRadioBearerThroughputDownlinkComposer : Shared.EpsPdcpRadioBearerThroughputDownlinkComposer
	{
		/// <summary>
		/// Holds the latest downlink PDCP throughput per radio bearer id. Entries are replaced but
		/// never removed.
		/// </summary>
		private Dictionary<int, Throughput> list = new Dictionary<int, Throughput>();

		/// <summary>
		/// Called by the compiler when this composer has been assigned. Should return
		/// an <see cref="IComposerTask"/> instance that describes this composer's way
		/// of composing. Typically the return value is the property value of
		/// <see cref="EpsPdcpRadioBearerThroughputDownlinkComposer.SharedComposerTask"/>.
		/// </summary>
		/// <returns></returns>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<AltairPdcpThroughputMessage>(msg => msg.IsMessage(MessageIdentity.AltairPdcpThroughput), OnAltairPdcpThroughputMessage)
				);
		}

		/// <summary>
		/// The factory method used in the "replicate mode". A composer will be called for <see cref="Message"/>s of
		/// all <see cref="ProducerIdentity"/>s after how this one will act; it will replicate itself (using the protoype pattern).
		/// </summary>
		/// <returns>A copy of this object.</returns>
		protected override IComposer OnCreateDefault() { return new EpsPdcpRadioBearerThroughputDownlinkComposer(); }
				
		private void OnAltairPdcpThroughputMessage(AltairPdcpThroughputMessage msg)
		{
			if (msg.TryDecodeMessage())
			{
				Throughput tp = new Throughput((double)msg.DownlinkThroughput, Unit.Kbps);

				// A new bearer id adds an entry and a known id overwrites its rate. For example,
				// 200 kbps on bearer 3 followed by 150 on bearer 3 leaves 150.
				if (!list.ContainsKey(msg.RbId))
				{
					list.Add(msg.RbId, tp);
				}
				else
					list[msg.RbId] = tp;

				// The whole map is reported on each decoded message, so bearers absent from this
				// message keep their previous rates.
				Create(msg.UtcTime, list);
			}
		}
	}
}
