/*
 * Reads the same Altair RSRQ-and-RSSI measurement message as the RSRQ composer but creates a value
 * from its RSSI field, wrapped as a received signal strength in dBm. Unlike the RSRP and RSRQ
 * composers, it chains base.SharedComposerTask into the choice.
 */
namespace NORRIRA.Refinement.Altair
{
	using Business;
	using Composer;
	using DataModel;
	using Decoder.Messages.Altair;

	/// <summary>
	/// Implementation of information element by ComposerEntities
	/// </summary>
	[ComposerProducerIdentity(Business.ProducerId.Altair)]
	[ComposerDependency(AltairRsrqAndRssiCellMeasurementMessage.MessageId)]
	public class EpsServingCellRssiComposer : Shared.EpsServingCellRssiComposer
	{
		#region IComposer members

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				base.SharedComposerTask, 
				ComposerTaskBuilder.Receive<AltairRsrqAndRssiCellMeasurementMessage>(msg => msg.IsMessage(AltairRsrqAndRssiCellMeasurementMessage.MessageId), OnAltairRsrqAndRssiCellMeasurementMessage));
		}

		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new EpsServingCellRssiComposer() as NORRIRA.Domain.Refinement.IComposer;
		}

		#endregion

		private void OnAltairRsrqAndRssiCellMeasurementMessage(AltairRsrqAndRssiCellMeasurementMessage msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsServingCellIdentity))
			{
				// A value is created only when the message's physical cell id matches the latest
				// in-context serving-cell identity.
				if (this.LatestEpsServingCellIdentity.PrimaryCellIdentity == msg.PhyCellId)
				{
					// The raw Rssi is labelled as dBm here, with no scaling or conversion.
					var rssi = new ReceivedSignalStrength(msg.Rssi, Unit.dBm);
					base.Create(msg.UtcTime, rssi);
				}
			}
		}
	}
}
