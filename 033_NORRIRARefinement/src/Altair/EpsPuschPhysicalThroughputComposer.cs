namespace NORRIRA.Refinement.Altair
{
	using NORRIRA.Decoder.Messages.Altair;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;
    using NORRIRA.Business;

	/// <summary>
	/// Reads the uplink field of the same throughput message that the downlink physical throughput
	/// composer reads. The base task is the other branch of the choice.
	/// </summary>
	[ComposerProducerIdentityAttribute(ProducerIdentity.Altair)]
	[ComposerDependencyAttribute(MessageIdentity.AltairL1AThroughput)]
	public class EpsPuschPhysicalThroughputComposer : Shared.EpsPuschPhysicalThroughputComposer
	{
		/// <summary>
		/// Called by the compiler when this composer has been assigned. Should return
		/// an <see cref="IComposerTask"/> instance that describes this composer's way
		/// of composing. Typically the return value is the property value of
		/// <see cref="EpsPuschPhysicalThroughputComposer.SharedComposerTask"/>.
		/// </summary>
		/// <returns></returns>
		protected override IComposerTask OnActivate() { 
			return ComposerTaskBuilder.Choice(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<AltairL1AThroughputMessage>(msg => msg.IsMessage(MessageIdentity.AltairL1AThroughput), OnAltairL1AThroughputMessage)
				); }

		/// <summary>
		/// The factory method used in the "replicate mode". A composer will be called for <see cref="Message"/>s of
		/// all <see cref="ProducerIdentity"/>s after how this one will act; it will replicate itself (using the protoype pattern).
		/// </summary>
		/// <returns>A copy of this object.</returns>
		protected override IComposer OnCreateDefault() { return new EpsPuschPhysicalThroughputComposer(); }

		private void OnAltairL1AThroughputMessage(AltairL1AThroughputMessage msg)
		{
			if (msg.TryDecodeMessage())
			{
				// The value is taken as kbps. A message that fails to decode yields nothing, and
				// no out-of-context result is emitted for it.
				Create(msg.UtcTime, new Throughput(msg.UplinkThroughput, Unit.Kbps));
			}
		}

	}
}
