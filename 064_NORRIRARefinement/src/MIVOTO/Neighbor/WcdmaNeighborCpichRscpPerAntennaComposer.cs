/*
 * Collects CPICH RSCP from decoded measurement reports, keyed by UARFCN/scrambling-code pair, and
 * on final compose outputs the stored values for the pairs in the latest neighbor list. RrcState
 * elements are cached in latestRrcState, which ShouldAddThisCellAsNeighbor consults for active-set
 * cells, so the state must arrive before a report to affect it. Each successfully decoded report
 * rebuilds, keeps or clears the value map depending on which cells it contains, and always raises
 * UpdateOnFinalCompose. OnFinalCompose2 consumes that flag, and the second list it passes to
 * Create is always empty.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Wcdma;
using NORRIRA.Refinement.Shared.Neighbor;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.MIVOTO.Neighbor
{
	/// <summary>
	/// Gets the latest measurement that matches the neighbor list configured by the cell measurements.
	/// </summary>
	[ComposerDependency(InformationElementIdentity.RrcState)]
	[ComposerDependency(MessageIdentity.TvpRrcMeasurementReport)]
	[ComposerProducerIdentity(ProducerIdentity.SonyEricsonMobileP910)]
	public class WcdmaNeighborCpichRscpPerAntennaComposer : NORRIRA.Refinement.Shared.Neighbor.WcdmaNeighborCpichRscpPerAntennaComposer
	{
		/// <summary>
		/// Compared against the cell type byte of each UTRAN cell in a report.
		/// </summary>
		private const byte CellTypeActiveSet = 2;
		private const byte CellTypeMonitoredNeighbor = 3;
		private const byte CellTypeDetectedNeighbor = 4;

		/// <summary>
		/// Stays null until the first RrcState arrives; while null, active-set cells are not
		/// collected.
		/// </summary>
		private RrcState latestRrcState;
		private Dictionary<WcdmaUarfcnScramblingCode, ReceivedSignalCodePower> latestValues = new Dictionary<WcdmaUarfcnScramblingCode, ReceivedSignalCodePower>();

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				BaseComposerTask,
				ComposerTaskBuilder.Receive(
					(IIdentifiable msg) => msg.IsMessage(MessageIdentity.TvpRrcMeasurementReport),
					new ComposerHandler<TvpRrcMeasurementReport>(OnTvpRrcMeasurementReport)),
				ComposerTaskBuilder.Receive(
					(IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.RrcState),
					new ComposerHandler<RrcState>((ie) => latestRrcState = ie)));
		}

		protected override void OnFinalCompose2(IIdentifiable producerInput)
		{
			if (UpdateOnFinalCompose)
			{
				// Cleared first so another final compose without a new report produces nothing.
				UpdateOnFinalCompose = false;

				if (this.LatestWcdmaNeighborUarfcnScramblingCode.IsNotNullAndInContext())
				{
					var neighborList = this.LatestWcdmaNeighborUarfcnScramblingCode.Value;
					var maList = new List<ReceivedSignalCodePower>();

					// Neighbors without a stored value are skipped, not filled with an invalid
					// value, so maList can be shorter than the neighbor list.
					foreach (WcdmaNeighbor cell in neighborList)
					{
						var uarfcnsc = cell.UarfcnScramblingCode;

						if (latestValues.ContainsKey(uarfcnsc))
						{
							maList.Add(latestValues[uarfcnsc]);
						}
					}

					// Called even when maList is empty, unlike the out-of-context path below.
					Create(producerInput.UtcTime, maList, new List<ReceivedSignalCodePower>());
				}
				else
				{
					CreateOutOfContext(producerInput.UtcTime);
				}
			}
		}

		protected override Domain.Refinement.IComposer OnCreateDefault()
		{
			return new WcdmaNeighborCpichRscpPerAntennaComposer();
		}

		private void OnTvpRrcMeasurementReport(TvpRrcMeasurementReport msg)
		{
			if (msg.TryDecodeMessage())
			{
				var newValues = new Dictionary<WcdmaUarfcnScramblingCode, ReceivedSignalCodePower>();
				// Here the flag means a valid GSM cell was seen; once it is true, later GSM cells
				// are not examined.
				bool isSynchronized = false;

				foreach (var content in msg.Contents)
				{
					if (content.OptionalRrcCellUtranComplete != null)
					{
						IeRLC_TvpMeasurementReportFormat2 cell = content.OptionalRrcCellUtranComplete;

						if (ShouldAddThisCellAsNeighbor(cell.CellType.Type))
						{
							// The raw RSCP is wrapped as dBm with no range check.
							ReceivedSignalCodePower rscp = new ReceivedSignalCodePower(cell.CpichRscp, Unit.dBm);
							Uarfcn uarfcn = new Uarfcn((short)cell.UarfcnDl);
							ScramblingCode sc = new ScramblingCode((short)cell.PrimaryScramblingCode, false);
							WcdmaUarfcnScramblingCode uarfcnsc = new WcdmaUarfcnScramblingCode(uarfcn, sc);
							newValues[uarfcnsc] = rscp;
						}
					}
					else if (!isSynchronized && content.OptionalRrcCellGsm != null)
					{
						var cell = content.OptionalRrcCellGsm;

						// A GSM cell counts only when both its ARFCN and its RxLev signal strength
						// pass validation.
						if (GsmArfcn.IsValidValue((short)cell.GsmArfcn.ARFCN) && GsmSignalStrength.IsValidValue((short)cell.GsmSignalStrength.Value, Unit.RxLev))
						{
							isSynchronized = true;
						}
					}
				}

				// Any qualifying UTRAN cell replaces the map; no UTRAN cell and no valid GSM cell
				// clears it; a valid GSM cell alone keeps the previous values.
				if (newValues.Count > 0)
				{
					latestValues = newValues;
				}
				else if (!isSynchronized)
				{
					latestValues.Clear();
				}

				UpdateOnFinalCompose = true;
			}
		}

		private bool ShouldAddThisCellAsNeighbor(byte cellType)
		{
			// Active-set cells qualify only when a valid RRC state is known and it is not
			// CELL_DCH.
			if (cellType == CellTypeActiveSet)
			{
				return latestRrcState.IsNotNullAndIsValid() && latestRrcState.Value != RrcStateValue.RrcConnectedCellDch;
			}
			else
			{
				// Monitored and detected neighbors always qualify; all other cell types are
				// dropped.
				return (cellType == CellTypeMonitoredNeighbor || cellType == CellTypeDetectedNeighbor);
			}
		}
	}
}
