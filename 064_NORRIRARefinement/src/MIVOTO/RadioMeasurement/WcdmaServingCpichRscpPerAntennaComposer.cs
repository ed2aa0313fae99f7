/*
 * Turns decoded RRC measurement reports into per-antenna serving-cell CPICH RSCP values.
 * OnActivate offers either the base task or a receiver for TvpRrcMeasurementReport. The handler
 * collects one dBm value for each serving-cell entry, but only while the latest RRC state is valid
 * and not Idle. It then emits those values together, or marks the time out of context when none
 * qualify. A report that fails to decode produces nothing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Workflow.ComponentModel;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.MIVOTO.RadioMeasurement
{
	#region WcdmaServingCpichRscpPerAntennaComposer

	/// <summary>
	/// WcdmaServingCpichRscpPerAntennaComposer Class
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.EricssonMobilePlatform)]
	[ComposerDependency(MessageIdentity.TvpRrcMeasurementReport)]
	public class WcdmaServingCpichRscpPerAntennaComposer : Refinement.Shared.RadioMeasurement.WcdmaServingCpichRscpPerAntennaComposer
	{
		#region ComposerTask

		/// <summary>
		/// Cell type code that marks the serving cell in a report entry; entries with any other
		/// type are skipped.
		/// </summary>
		private const byte CellTypeServingCell = 1;

		protected override IComposerTask OnActivate()
		{
			return
				ComposerTaskBuilder.Choice
				(
					// Base
					BaseComposerTask,

					// TvpRrcMeasurementReport
					ComposerTaskBuilder.Receive<TvpRrcMeasurementReport>
					(
						delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.TvpRrcMeasurementReport); },
						OnTvpRrcMeasurementReport
					)
				);
		}

		#endregion ComposerTask

		#region CreateDefault

		protected override IComposer OnCreateDefault()
		{
			return new WcdmaServingCpichRscpPerAntennaComposer();
		}

		#endregion CreateDefault

		#region OnFinalCompose2

		/// <summary>
		/// Overridden with an empty body and no base call, so nothing is done at this step for this
		/// producer.
		/// </summary>
		protected override void OnFinalCompose2(IIdentifiable producerInput)
		{
		}

		#endregion OnFinalCompose2

		#region OnTvp

		private void OnTvpRrcMeasurementReport(TvpRrcMeasurementReport msg)
		{
			if ( msg.TryDecodeMessage() )
			{
				List<ReceivedSignalCodePower> cpichRscp = new List<ReceivedSignalCodePower>();

				foreach (TvpRrcMeasurementReport.ContentsElement content in msg.Contents)
				{
					if (content.OptionalRrcCellUtranComplete != null)
					{
						IeRLC_TvpMeasurementReportFormat2 ie = content.OptionalRrcCellUtranComplete;

						// The RRC state check sits inside the loop, so an invalid or Idle state
						// skips every entry, leaves the list empty and turns the report into an
						// out-of-context point.
						if ( ie.CellType.Type == CellTypeServingCell &&
							IsNotNullAndIsValid(LatestRrcState) && LatestRrcState.Value != RrcStateValue.Idle )
						{
							// CpichRscp is used as dBm with no scaling.
							cpichRscp.Add(new ReceivedSignalCodePower(ie.CpichRscp, Unit.DecibelMilliWatt));
						}
					}
				}
				// Example: a report with two serving-cell entries gives one Create carrying both
				// values in entry order; a report with only non-serving entries gives
				// CreateOutOfContext.
				if (cpichRscp.Count > 0)
					Create(msg.UtcTime, cpichRscp);
				else
					CreateOutOfContext(msg.UtcTime);
			}
		}

		#endregion OnTvp
	}
	#endregion WcdmaServingCpichRscpPerAntennaComposer
}
