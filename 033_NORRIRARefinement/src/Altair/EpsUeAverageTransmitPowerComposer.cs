/*
 * Averages the UE transmit power reported by Altair Tx power messages over batches of ten samples
 * taken from PUCCH, PUSCH and SRS reports. The two fields carry the running sum and the sample
 * count between messages. The handler adds to them, and CalculateAveragePower passes the sum
 * divided by the count to CreateIfChanged, then resets both.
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
	public class EpsUeAverageTransmitPowerComposer : Shared.EpsUeAverageTransmitPowerComposer
	{
		/// <summary>
		/// Running sum of dBm powers. The dBm values are added directly, so the result is an
		/// arithmetic mean in dBm; for example, -10 and -20 average to -15.
		/// </summary>
		private double accumulatedPower = 0;
		private uint numberOfMessageCollected = 0;

	#region IComposer members

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<AltairUeTxPowerMessage>(msg => msg.IsMessage(AltairUeTxPowerMessage.MessageId), OnAltairUeTxPowerMessage), 
				base.SharedComposerTask);
		}

		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new EpsUeAverageTransmitPowerComposer() as NORRIRA.Domain.Refinement.IComposer;
		}

		#endregion

		private void OnAltairUeTxPowerMessage(AltairUeTxPowerMessage msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			// With ten samples held, the next decoded message of any channel triggers the average
			// and is not itself counted, so each batch spans eleven messages.
			if (this.numberOfMessageCollected == 10)
			{
				/// Calculate after 10 messages collected
				CalculateAveragePower(msg);
				return;
			}

			if (msg.PhyChannel != PhysicalChannel.Pucch && msg.PhyChannel != PhysicalChannel.Pusch && msg.PhyChannel != PhysicalChannel.Srs)
			{
				/// Ignore non related physical channels
				return;
			}

			this.accumulatedPower += msg.DbmPower;
			this.numberOfMessageCollected ++;
		}

		private void CalculateAveragePower(AltairUeTxPowerMessage msg)
		{
			// This is reached only when the count is ten, so the division never divides by zero.
			base.CreateIfChanged(msg.UtcTime, this.accumulatedPower / this.numberOfMessageCollected);
			// Reset the object for the next run.
			this.accumulatedPower = 0;
			this.numberOfMessageCollected = 0;
		}
	}
}
