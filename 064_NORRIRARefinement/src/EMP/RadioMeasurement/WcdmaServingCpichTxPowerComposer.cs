/*
 * Reads RRC measurement reports and decides whether to emit an out-of-context serving CPICH Tx
 * power result. UTRAN entries accepted by AddServingCell are gathered as UARFCN and
 * scrambling-code pairs, and GSM entries are checked for a valid ARFCN and dBm level.
 * CreateOutOfContext is called when gathered cells exist but none matches a key in
 * LatestScramblingCodeTxPower. It is also called when no cell is gathered and no valid GSM entry
 * is seen. Otherwise this composer emits nothing for the report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.Refinement.EMP.RadioMeasurement
{
    [ComposerDependency(MessageIdentity.TvpRrcMeasurementReport)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraInvestigationDecodingEngine7)]
	public class WcdmaServingCpichTxPowerComposer : Shared.RadioMeasurement.WcdmaServingCpichTxPowerComposer
    {
		private const Byte CellTypeServingCell = 1;
		private const Byte CellTypeActiveSet = 2;

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				this.BaseComposerTask,
				ComposerTaskBuilder.Receive<TvpRrcMeasurementReport>(
					msg => msg.IsMessage(MessageIdentity.TvpRrcMeasurementReport),
					this.OnTvpRrcMeasurementReport));
		}

		protected override IComposer OnCreateDefault()
		{
			return new WcdmaServingCpichTxPowerComposer();
		}

		private void OnTvpRrcMeasurementReport(TvpRrcMeasurementReport msg)
		{
			if (msg.TryDecodeMessage())
			{
				Boolean gsmRatAvailable = false;
				List<WcdmaUarfcnScramblingCode> pendingServingCell = new List<WcdmaUarfcnScramblingCode>();
				foreach (var elem in msg.Contents)
				{
					if (elem.OptionalRrcCellUtranComplete != null)
					{
						// The flag is set for every UTRAN entry, including those that
						// AddServingCell rejects.
						this.UpdateOnFinalCompose = true;
						IeRLC_TvpMeasurementReportFormat2 utranInfo = elem.OptionalRrcCellUtranComplete;
						if (this.AddServingCell(utranInfo.CellType.Type))
						{
							// The unchecked cast truncates UarfcnDl to 16 bits without throwing,
							// even under checked compilation.
							Business.Uarfcn uarfcn = new Business.Uarfcn(unchecked((Int16)utranInfo.UarfcnDl));
							Business.ScramblingCode scrambling = new Business.ScramblingCode((Int16)utranInfo.PrimaryScramblingCode, false);
							WcdmaUarfcnScramblingCode scramblingCode = new WcdmaUarfcnScramblingCode(uarfcn, scrambling);
							pendingServingCell.Add(scramblingCode);
						}
					}
					else if (elem.OptionalRrcCellGsm != null && gsmRatAvailable == false)
					{
						// The gsmRatAvailable term in the condition stops GSM checks once one
						// entry passes; that entry needs both a valid ARFCN and a valid dBm level.
						IeRLC_TvpMeasurementReportFormat3 content3 = elem.OptionalRrcCellGsm;
						Boolean arfcnAvailable = Business.GsmArfcn.IsValidValue((short)content3.GsmArfcn.ARFCN);
						Boolean levelAvailable = Business.GsmSignalStrength.IsValidValue((short)content3.GsmSignalStrength.Value, Unit.Dbm);
						if (arfcnAvailable && levelAvailable)
							gsmRatAvailable = true;
					}
				}
				if (pendingServingCell.Count > 0)
				{
					Boolean isLastSc = true;
					// Scans the stored keys for one whose scrambling code and UARFCN both equal a
					// gathered cell; a single match suppresses the out-of-context output.
					foreach (var item in this.LatestScramblingCodeTxPower)
					{
						if (pendingServingCell
							.FirstOrDefault(c => c.ScramblingCode == item.Key.ScramblingCode
								&& c.Uarfcn == item.Key.Uarfcn) != null)
						{
							isLastSc = false;
							break;
						}
					}
					if (isLastSc)
					{
						CreateOutOfContext(msg.UtcTime);
					}
				}
				else if (pendingServingCell.Count == 0 && gsmRatAvailable == false)
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}

		/// <summary>
		/// True when LatestRrcState is present and valid, its value is not Connected, and the cell
		/// type equals CellTypeServingCell or CellTypeActiveSet.
		/// </summary>
		private Boolean AddServingCell(Byte cellType)
		{
			return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestRrcState) && this.LatestRrcState.Value != Business.RrcStateValue.Connected
				&& (cellType == CellTypeServingCell || cellType == CellTypeActiveSet);
		}
    }
}
