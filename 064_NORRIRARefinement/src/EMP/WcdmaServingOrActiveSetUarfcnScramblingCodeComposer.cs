/*
 * Collects WCDMA serving or active-set UARFCN and scrambling code pairs from decoded TVP RRC
 * measurement reports for Ericsson data. A non-empty list goes to CreateIfChanged with the report
 * time. An empty list calls CreateOutOfContext only if some content carried a GSM cell measurement
 * with a valid ARFCN and signal strength. The latest RRC state decides how many UTRAN cells are
 * taken.
 */
namespace NORRIRA.Refinement.EMP
{
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;
	using NORRIRA.Refinement.Utility.Wcdma;
	using System.Collections.Generic;
	using NORRIRA.InformationElement;

	[ComposerDependency(MessageIdentity.EricssonTvpRRCMeasurementReport)]
	[ComposerProducerIdentity(ProducerIdentity.Ericsson)]
	public class WcdmaServingOrActiveSetUarfcnScramblingCodeComposer : NORRIRA.Refinement.Shared.WcdmaServingOrActiveSetUarfcnScramblingCodeComposer
	{
		/// <summary>
		/// Only these two cell type codes are accepted; UTRAN cells of any other type are skipped.
		/// </summary>
		private const byte CellTypeServingCell = 1;
		private const byte CellTypeActiveSet = 2;

		public WcdmaServingOrActiveSetUarfcnScramblingCodeComposer()
		{
		}

		protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(new IComposerTask[]
                                              	{
                                              		this.BaseComposerTask,
                                              		ComposerTaskBuilder.Receive<TvpRrcMeasurementReport>(
                                              			msg => msg.IsMessage(MessageIdentity.EricssonTvpRRCMeasurementReport),
                                              			this.OnTvpRrcMeasurementReport)
                                              	});
		}

		protected override IComposer OnCreateDefault()
		{
			return new WcdmaServingOrActiveSetUarfcnScramblingCodeComposer();
		}

		private void OnTvpRrcMeasurementReport(TvpRrcMeasurementReport msg)
		{
			if (msg.TryDecodeMessage())
			{
				var uarfcnScramblingCodeList = new List<WcdmaUarfcnScramblingCode>();
				var hasGsmCellMeasurement = false;

				foreach (var content in msg.Contents)
				{
					if (content.OptionalRrcCellUtranComplete != null)
					{
						var rrcCellUtranComplete = content.OptionalRrcCellUtranComplete;
						if (rrcCellUtranComplete.CellType.Type != CellTypeActiveSet && rrcCellUtranComplete.CellType.Type != CellTypeServingCell)
						{
							continue;
						}

						var uarfcn = new Uarfcn((short)rrcCellUtranComplete.UarfcnDl);
						var scramblingCode = new ScramblingCode((short)rrcCellUtranComplete.PrimaryScramblingCode);

						uarfcnScramblingCodeList.Add(new WcdmaUarfcnScramblingCode(uarfcn, scramblingCode));

						// Without a valid RRC state, the scan stops after the first accepted cell.
						// Because break leaves the whole loop, later contents are not examined,
						// including their GSM parts.
						if (!LatestRrcState.IsNotNullAndIsValid())
						{
							break;
						}

						// In CELL_DCH every matching cell is collected; in any other valid state
						// the loop stops after the first one.
						if (LatestRrcState.Value == RrcStateValue.CellDch)
						{
							continue;
						}

						break;
					}

					// Only contents without a UTRAN cell part reach this check, since every UTRAN
					// branch continues or breaks. After one valid GSM measurement has been found,
					// the remaining GSM parts are skipped.
					if (content.OptionalRrcCellGsm == null || hasGsmCellMeasurement)
					{
						continue;
					}

					var rrcCellGsm = content.OptionalRrcCellGsm;
					// The measurement counts only if both the ARFCN and the signal strength differ
					// from their invalid values.
					if (!GsmArfcn.InvalidValue.Equals(new GsmArfcn((short)rrcCellGsm.GsmArfcn.ARFCN)) && !GsmSignalStrength.InvalidValue.Equals(new GsmSignalStrength(rrcCellGsm.GsmSignalStrength.Value)))
					{
						hasGsmCellMeasurement = true;
					}
				}

				if (uarfcnScramblingCodeList.Count <= 0)
				{
					// An empty list calls CreateOutOfContext only when a valid GSM measurement was
					// seen; otherwise the report produces no call.
					if (uarfcnScramblingCodeList.Count == 0 && hasGsmCellMeasurement)
					{
						this.CreateOutOfContext(msg.UtcTime);
					}
				}
				else
				{
					// This receives every collected pair, which in CELL_DCH may be several cells
					// and otherwise at most one.
					this.CreateIfChanged(msg.UtcTime, uarfcnScramblingCodeList);
				}
			}
		}
	}
}
