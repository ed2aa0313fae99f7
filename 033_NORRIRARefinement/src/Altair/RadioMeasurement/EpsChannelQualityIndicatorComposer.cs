/*
 * Turns Altair CQI part 1 messages into a single-carrier channel quality indicator that carries
 * two CQI values. Each value is kept only if it lies in the range 0 to 15. Any other value is
 * replaced by 0xFF before both values are passed to the base class, together with the message
 * time.
 */
namespace NORRIRA.Refinement.Altair.RadioMeasurement
{
	using Composer;
	using DataModel;
	using Decoder.Messages.Altair;

	/// <summary>
	/// Implementation of information element by ComposerEntities
	/// </summary>
	[ComposerProducerIdentity(Business.ProducerId.Altair)]
	[ComposerDependency(AltairCqiPart1Message.MessageId)]
	public class EpsChannelQualityIndicatorComposer : Shared.EpsChannelQualityIndicatorComposer
	{
		#region IComposer members

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<AltairCqiPart1Message>(msg => msg.IsMessage(AltairCqiPart1Message.MessageId), OnAltairCqiPart1Message), 
				base.BaseComposerTask);
		}

		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new EpsChannelQualityIndicatorComposer() as NORRIRA.Domain.Refinement.IComposer;
		}

		#endregion

		private void OnAltairCqiPart1Message(AltairCqiPart1Message msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			byte? cqi0 = null;
			byte? cqi1 = null;
			// 0xFF marks an out-of-range CQI; for example, a Cqi0 of 20 yields 0xFF, while a Cqi0
			// of 7 yields 7.
			byte cqiOut = 0xFF;
			
			if (msg.Cqi0 >= 0 && msg.Cqi0 <= 0x0F)
			{
				cqiOut = (byte)msg.Cqi0;
			}
			cqi0 = cqiOut;
			// cqiOut is set on both branches, so cqi1 never inherits the value taken from Cqi0.
			if (msg.Cqi1 < 0 || msg.Cqi1 > 0x0F)
			{
				cqiOut = 0xFF;
			}
			else
			{
				cqiOut = (byte)msg.Cqi1;
			}
			cqi1 = cqiOut;
			base.CreateOrCreateOutOfContextChannelQualityIndicatorOnSingleCarrier(msg.UtcTime, cqi0, cqi1);
		}
	}
}
