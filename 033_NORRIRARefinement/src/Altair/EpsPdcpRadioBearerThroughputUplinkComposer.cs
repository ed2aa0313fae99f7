namespace NORRIRA.Refinement.Altair
{
	using System.Collections.Generic;
	using NORRIRA.Decoder.Messages.Altair;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;
	using NORRIRA.Business;

	[ComposerProducerIdentityAttribute(ProducerIdentity.Altair)]
	[ComposerDependencyAttribute(MessageIdentity.AltairPdcpThroughput)]
	public class EpsPdcpRadioBearerThroughputUplinkComposer : Shared.EpsPdcpRadioBearerThroughputUplinkComposer
	{
		/// <summary>
		/// Holds the latest uplink PDCP throughput per radio bearer id. Entries are replaced but
		/// never removed, so a bearer that stops reporting keeps its last value.
		/// </summary>
		private Dictionary<int, Throughput> list;

		/// <summary>
		/// Initializes a new instance of the <see cref="EpsPdcpRadioBearerThroughputUplinkComposer"/> class.
		/// </summary>
		public EpsPdcpRadioBearerThroughputUplinkComposer()
			: base()
		{
			list = new Dictionary<int, Throughput>();
		}

		/// <summary>
		/// Called by the compiler when this composer has been assigned. Should return
		/// an <see cref="IComposerTask"/> instance that describes this composer's way
		/// of composing. Typically the return value is the property value of
		/// <see cref="EpsPdcpRadioBearerThroughputUplinkComposer.SharedComposerTask"/>.
		/// </summary>
		/// <returns></returns>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<AltairPdcpThroughputMessage>(msg => msg.IsMessage(MessageIdentity.AltairPdcpThroughput),
					OnAltairPdcpThroughputMessage)
				);
		}

		/// <summary>
		/// The factory method used in the "replicate mode". A composer will be called for <see cref="Message"/>s of
		/// all <see cref="ProducerIdentity"/>s after how this one will act; it will replicate itself (using the protoype pattern).
		/// </summary>
		/// <returns>A copy of this object.</returns>
		protected override IComposer OnCreateDefault() { return new EpsPdcpRadioBearerThroughputUplinkComposer(); }

		private void OnAltairPdcpThroughputMessage(AltairPdcpThroughputMessage msg)
		{
			if (msg.TryDecodeMessage())
			{
				var tp = new Throughput(msg.UplinkThroughput, Unit.Kbps);
				// A repeated bearer id overwrites the earlier rate. For example, 100 kbps on
				// bearer 3, then 40 on bearer 5, then 120 on bearer 3 leaves {3: 120, 5: 40}.
				if (list.ContainsKey(msg.RbId))
				{
					list[msg.RbId] = tp;
				}
				else
				{
					list.Add(msg.RbId, tp);
				}

				// Every decoded message reports the whole map, not just the bearer it carried.
				Create(msg.UtcTime, list);
			}
		}
	}
}
