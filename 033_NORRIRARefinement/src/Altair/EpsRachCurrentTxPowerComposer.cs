namespace NORRIRA.Refinement.Altair
{
	using NORRIRA.Decoder.Messages.Altair;
	using NORRIRA.Decoder.Messages.Altair.Enums;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;

	[ComposerProducerIdentityAttribute(ProducerIdentity.Altair)]
	[ComposerDependencyAttribute(MessageIdentity.AltairUeTxPower)]
	public class EpsRachCurrentTxPowerComposer : Shared.EpsRachCurrentTxPowerComposer
	{
		/// <summary>
		/// Called by the compiler when this composer has been assigned. Should return
		/// an <see cref="IComposerTask"/> instance that describes this composer's way
		/// of composing. Typically the return value is the property value of
		/// <see cref="EpsRachCurrentTxPowerComposer.SharedComposerTask"/>.
		/// </summary>
		/// <returns></returns>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<AltairUeTxPowerMessage>(msg => msg.IsMessage(MessageIdentity.AltairUeTxPower), OnAltairUeTxPowerMessage),
				BaseComposerTask
				);
		}

		/// <summary>
		/// The factory method used in the "replicate mode". A composer will be called for <see cref="Message"/>s of
		/// all <see cref="ProducerIdentity"/>s after how this one will act; it will replicate itself (using the protoype pattern).
		/// </summary>
		/// <returns>A copy of this object.</returns>
		protected override IComposer OnCreateDefault() { return new EpsRachCurrentTxPowerComposer(); }

		private void OnAltairUeTxPowerMessage(AltairUeTxPowerMessage msg)
		{
			// Messages that fail to decode produce no result at all.
			if (msg.TryDecodeMessage())
			{
				// The power message can name several physical channels. Only random-access
				// transmissions become a RACH power value. Any other channel reports out of
				// context rather than producing nothing.
				if (msg.PhyChannel != PhysicalChannel.RandomAccess)
				{
					CreateOutOfContext(msg.UtcTime);
					return;
				}

				Create(msg.UtcTime, msg.DbmPower);
			}
		}
	}
}
