/*
 * Creates the UE transmit power from Altair Tx power messages on the PUSCH channel. The dBm value
 * and UTC time of each decoded PUSCH report go straight to CreateIfChanged, one report at a time.
 * Undecodable messages and reports for other channels end the handler early.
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
	[ComposerProducerIdentity(Business.ProducerId.Altair)]
	[ComposerDependency(AltairUeTxPowerMessage.MessageId)]
	public class EpsUePuschTransmitPowerComposer : Shared.EpsUePuschTransmitPowerComposer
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
			return new EpsUePuschTransmitPowerComposer() as NORRIRA.Domain.Refinement.IComposer;
		}

	#endregion

		private void OnAltairUeTxPowerMessage(AltairUeTxPowerMessage msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			if (msg.PhyChannel != PhysicalChannel.Pusch)
			{
				/// Ignore all other physical channels
				return;
			}

			// The raw DbmPower value is forwarded as it is, with no averaging or unit change.
			base.CreateIfChanged(msg.UtcTime, msg.DbmPower);
		}
	}
}
