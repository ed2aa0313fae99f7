/*
 * Turns decoded Altair RSRQ-and-RSSI measurement messages into serving-cell RSRQ values, using
 * only the message's RSRQ field. The handler runs alongside the base class's task. It needs a
 * serving-cell identity that is already known and in context; until one exists, every measurement
 * is discarded.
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
	[ComposerDependency(AltairRsrqAndRssiCellMeasurementMessage.MessageId)]
	[ComposerProducerIdentity(ProducerId.Altair)]
	public class EpsServingCellRsrqComposer : Shared.EpsServingCellRsrqComposer
	{
		#region IComposer members

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				base.BaseComposerTask,
				ComposerTaskBuilder.Receive<AltairRsrqAndRssiCellMeasurementMessage>(msg => msg.IsMessage(AltairRsrqAndRssiCellMeasurementMessage.MessageId), OnAltairRsrqAndRssiCellMeasurementMessage));
		}

		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new EpsServingCellRsrqComposer() as NORRIRA.Domain.Refinement.IComposer;
		}

		#endregion

		private void OnAltairRsrqAndRssiCellMeasurementMessage(AltairRsrqAndRssiCellMeasurementMessage msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			// A decode failure or a missing identity returns silently, so no value is produced
			// until an identity arrives.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsServingCellIdentity))
			{
				// Only the cell whose physical id matches the current primary cell identity is
				// reported.
				if (this.LatestEpsServingCellIdentity.PrimaryCellIdentity == msg.PhyCellId)
				{
					var rsrq = new EpsRsrq(msg.Rsrq);
					base.Create(msg.UtcTime, rsrq);
				}
			}
		}
	}
}
