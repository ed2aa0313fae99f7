namespace NORRIRA.Refinement.Altair
{
	using NORRIRA.Decoder.Messages.Altair;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;

	[ComposerProducerIdentityAttribute(ProducerIdentity.Altair)]
	[ComposerDependencyAttribute(MessageIdentity.AltairRxStatistics)]
	public class EpsPdschBlockErrorRateComposer : Shared.EpsPdschBlockErrorRateComposer
	{
		/// <summary>
		/// Called by the compiler when this composer has been assigned. Should return
		/// an <see cref="IComposerTask"/> instance that describes this composer's way
		/// of composing. Typically the return value is the property value of
		/// <see cref="EpsPdschBlockErrorRateComposer.SharedComposerTask"/>.
		/// </summary>
		/// <returns></returns>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<AltairRxStatisticsMessage>(msg => msg.IsMessage(MessageIdentity.AltairRxStatistics), OnAltairRxStatisticsMessage),
				BaseComposerTask
				);
		}

		/// <summary>
		/// The factory method used in the "replicate mode". A composer will be called for <see cref="Message"/>s of
		/// all <see cref="ProducerIdentity"/>s after how this one will act; it will replicate itself (using the protoype pattern).
		/// </summary>
		/// <returns>A copy of this object.</returns>
		protected override IComposer OnCreateDefault() { return new EpsPdschBlockErrorRateComposer(); }

		private void OnAltairRxStatisticsMessage(AltairRxStatisticsMessage msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Both decoding streams are summed, so the rate covers them together. For example,
				// 3 + 1 CRC errors over 50 + 50 decodings gives 0.04.
				double totalDecodings = (double)(msg.Total0 + msg.Total1);
				double pdschErrors = (double)(msg.Crc0 + msg.Crc1);

				// With no decodings the ratio would be 0/0, which is NaN. An out-of-context result
				// is reported instead.
				if (totalDecodings > 0)
				{
					Create(msg.UtcTime, pdschErrors / totalDecodings);
					return;
				}

				CreateOutOfContext(msg.UtcTime);
			}
		}
	}
}
