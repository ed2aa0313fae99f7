namespace NORRIRA.Refinement.Altair
{
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.Altair;
	using Business;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;

	/// <summary>
	/// Reads the downlink field of the same throughput message that the uplink physical throughput
	/// composer reads. The shared task is the other branch of the choice.
	/// </summary>
	[ComposerProducerIdentityAttribute(ProducerIdentity.Altair)]
	[ComposerDependencyAttribute(MessageIdentity.AltairL1AThroughput)]
	public class EpsPdschPhysicalTotalThroughputComposer : Shared.EpsPdschPhysicalTotalThroughputComposer
	{
		/// <summary>
		/// Called by the compiler when this composer has been assigned. Should return
		/// an <see cref="IComposerTask"/> instance that describes this composer's way
		/// of composing. Typically the return value is the property value of
		/// <see cref="EpsPdschPhysicalTotalThroughputComposer.SharedComposerTask"/>.
		/// </summary>
		/// <returns></returns>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				SharedComposerTask,
				ComposerTaskBuilder.Receive<AltairL1AThroughputMessage>(msg => msg.IsMessage(MessageIdentity.AltairL1AThroughput), OnAltairL1AThroughputMessage)
				);
		}

		/// <summary>
		/// The factory method used in the "replicate mode". A composer will be called for <see cref="Message"/>s of
		/// all <see cref="ProducerIdentity"/>s after how this one will act; it will replicate itself (using the protoype pattern).
		/// </summary>
		/// <returns>A copy of this object.</returns>
		protected override IComposer OnCreateDefault() { return new EpsPdschPhysicalTotalThroughputComposer(); }

		private void OnAltairL1AThroughputMessage(AltairL1AThroughputMessage msg)
		{
			// The rate is taken as kbps. Undecodable messages produce no result, not an
			// out-of-context one.
			if (msg.TryDecodeMessage())
				Create(msg.UtcTime, new Throughput(msg.DownlinkThroughput, Unit.Kbps));
		}
	}
}
