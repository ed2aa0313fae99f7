namespace NORRIRA.Refinement.Altair.LowLevelData
{
	using NORRIRA.Decoder.Messages.Altair;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;

	/// <summary>
	/// Counts rank indications taken from the second CQI message part. The shared task remains
	/// available as the other branch of the choice.
	/// </summary>
	[ComposerProducerIdentityAttribute(ProducerIdentity.Altair)]
	[ComposerDependencyAttribute(MessageIdentity.AltairCqiPart2)]
	public class EpsRankIndicationCountComposer : Shared.EpsRankIndicationCountComposer
	{
		/// <summary>
		/// Called by the compiler when this composer has been assigned. Should return
		/// an <see cref="IComposerTask"/> instance that describes this composer's way
		/// of composing. Typically the return value is the property value of
		/// <see cref="EpsRankIndicationCountComposer.SharedComposerTask"/>.
		/// </summary>
		/// <returns></returns>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<AltairCqiPart2Message>(msg => msg.IsMessage(MessageIdentity.AltairCqiPart2), OnAltairCqiPart2Message),
				SharedComposerTask
				);
		}

		/// <summary>
		/// The factory method used in the "replicate mode". A composer will be called for <see cref="Message"/>s of
		/// all <see cref="ProducerIdentity"/>s after how this one will act; it will replicate itself (using the protoype pattern).
		/// </summary>
		/// <returns>A copy of this object.</returns>
		protected override IComposer OnCreateDefault() { return new EpsRankIndicationCountComposer(); }

		private void OnAltairCqiPart2Message(AltairCqiPart2Message msg)
		{
			// Only rank values 0 to 2 are counted, so the byte cast below keeps the value
			// unchanged. Undecodable messages and out-of-range values are dropped without output.
			if (msg.TryDecodeMessage() && msg.RI >= 0 && msg.RI <= 2)
			{
                UpdateEpsRankIndicationCounter((byte)msg.RI, 1);
				// Each counted value adds one. A result is emitted only when the base class
				// decides it is time.
				CreateIfTimeToCreate(msg.UtcTime);
			}
		}
	}
}
