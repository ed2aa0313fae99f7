/*
 * Turns decoded Altair RSRP cell measurement messages into serving-cell RSRP values. OnActivate
 * adds a receiver for this message alongside the base class's task. The handler creates a value
 * only when the base class's latest serving-cell identity exists and is in context, and its
 * primary cell identity equals the message's physical cell id.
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
	[ComposerDependency(AltairRsrpCellMeasurementMessage.MessageId)]
	[ComposerProducerIdentity(ProducerId.Altair)]
	public class EpsServingCellRsrpComposer : Shared.EpsServingCellRsrpComposer
	{
		#region IComposer members

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				base.BaseComposerTask,
				ComposerTaskBuilder.Receive<AltairRsrpCellMeasurementMessage>(msg => msg.IsMessage(AltairRsrpCellMeasurementMessage.MessageId), OnAltairRsrpCellMeasurementMessage));
		}

		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new EpsServingCellRsrpComposer() as NORRIRA.Domain.Refinement.IComposer;
		}

		#endregion

		private void OnAltairRsrpCellMeasurementMessage(AltairRsrpCellMeasurementMessage msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsServingCellIdentity))
			{
				// Measurements from any other physical cell id are dropped, so only the serving
				// cell's RSRP is stored.
				if (this.LatestEpsServingCellIdentity.PrimaryCellIdentity == msg.PhyCellId)
				{
					var rsrp = new EpsRsrp(msg.Rsrp);
					base.Create(msg.UtcTime, rsrp);
				}
			}
		}
	}
}
