/*
 * Creates the UE transmit power from Altair Tx power messages whose physical channel is PUCCH,
 * passing each decoded dBm value to CreateIfChanged with the message time. The Altair receiver is
 * listed before the base class's shared task in the choice. Messages that fail to decode or that
 * report another channel produce nothing.
 */
namespace NORRIRA.Refinement.Altair
{
	using Composer;
	using DataModel;
	using Decoder.Messages.Altair;
	using Decoder.Messages.Altair.Enums;

	/// <summary>
	/// Implementation of information element by ComposerEntities
	/// </summary>
	[ComposerDependency(AltairUeTxPowerMessage.MessageId)]
	[ComposerProducerIdentity(Business.ProducerId.Altair)]
	public class EpsUePucchTransmitPowerComposer : Shared.EpsUePucchTransmitPowerComposer
	{
	#region IComposer members

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<AltairUeTxPowerMessage>(msg => msg.IsMessage(AltairUeTxPowerMessage.MessageId), OnAltairUeTxPowerMessage),
				base.SharedComposerTask);
		}

		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new EpsUePucchTransmitPowerComposer() as NORRIRA.Domain.Refinement.IComposer;
		}

		#endregion

		private void OnAltairUeTxPowerMessage(AltairUeTxPowerMessage msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			// There is no averaging: each PUCCH report is forwarded on its own.
			if (msg.PhyChannel == PhysicalChannel.Pucch)
			{
				base.CreateIfChanged(msg.UtcTime, msg.DbmPower);
			}

			/// Ignore all other physical channels
		}
	}
}
