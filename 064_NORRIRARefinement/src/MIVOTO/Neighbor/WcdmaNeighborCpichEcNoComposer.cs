/*
 * Converts CPICH Ec/No readings from decoded measurement reports into decibel values keyed by
 * UARFCN/scrambling-code pair, then on final compose emits one value for each entry of the latest
 * neighbor list. OnTvpRrcMeasurementReport builds a fresh map for each report. It swaps that map
 * into latestValues and raises UpdateOnFinalCompose only when the report held at least one UTRAN
 * cell. OnFinalCompose2 consumes the flag and reads latestValues in neighbor-list order, giving
 * EcNo.InvalidValue to neighbors the last report did not contain.
 */
using System.Collections.Generic;
using System.Linq;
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
	/// Gets the latest measurement on a number of WCDMA UARFCN/Scrambling code combinations.
	/// The result may contain invalid values for cells that were not part of the latest measurement report.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.SonyEricsonMobileP910)]
	[ComposerDependency(MessageIdentity.TvpRrcMeasurementReport)]
	public class WcdmaNeighborCpichEcNoComposer : NORRIRA.Refinement.Shared.Neighbor.WcdmaNeighborCpichEcNoComposer
	{
		/// <summary>
		/// Replaced wholesale by each qualifying report, never merged, so pairs from older reports
		/// drop out.
		/// </summary>
		private Dictionary<WcdmaUarfcnScramblingCode, EcNo> latestValues;

		public WcdmaNeighborCpichEcNoComposer()
		{
			latestValues = new Dictionary<WcdmaUarfcnScramblingCode, EcNo>();
		}

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				BaseComposerTask,
				ComposerTaskBuilder.Receive(
					(IIdentifiable msg) => msg.IsMessage(MessageIdentity.TvpRrcMeasurementReport),
					new ComposerHandler<TvpRrcMeasurementReport>(OnTvpRrcMeasurementReport)));
		}

		protected override void OnFinalCompose2(IIdentifiable producerInput)
		{
			if (UpdateOnFinalCompose)
			{
				// Cleared before output so a later final compose with no new report creates
				// nothing.
				UpdateOnFinalCompose = false;

				if (this.LatestWcdmaNeighborUarfcnScramblingCode.IsNotNullAndInContext())
				{
					var neighborList = this.LatestWcdmaNeighborUarfcnScramblingCode.Value;
					// Output length and order follow the neighbor list, not the report; e.g. three
					// neighbors with only one measured yield one value and two invalid entries.
					var ecnoList = neighborList
						.Select(
							(uarfcnSc) =>
							{
								if (latestValues.ContainsKey(uarfcnSc.UarfcnScramblingCode))
								{
									return latestValues[uarfcnSc.UarfcnScramblingCode];
								}
								else
								{
									return EcNo.InvalidValue;	//implies that this uarfcnSc has not been part of the latest measurement report.
								}
							})
						.ToList();

					// An empty neighbor list is reported as out of context rather than as an empty
					// measurement.
					if (ecnoList.Count > 0)
					{
						Create(producerInput.UtcTime, ecnoList);
					}
					else
					{
						CreateOutOfContext(producerInput.UtcTime);
					}
				}
				else
				{
					CreateOutOfContext(producerInput.UtcTime);
				}
			}
		}

		protected override Domain.Refinement.IComposer OnCreateDefault()
		{
			return new WcdmaNeighborCpichEcNoComposer();
		}

		private void OnTvpRrcMeasurementReport(TvpRrcMeasurementReport msg)
		{
			if (msg.TryDecodeMessage())
			{
				var newValues = new Dictionary<WcdmaUarfcnScramblingCode, EcNo>();
				// Set by any UTRAN cell, even one with an out-of-range reading; a report with none
				// leaves the previous values and the flag untouched.
				bool isSynchronized = false;

				foreach (var content in msg.Contents)
				{
					if (content.OptionalRrcCellUtranComplete != null)
					{
						IeRLC_TvpMeasurementReportFormat2 cell = content.OptionalRrcCellUtranComplete;
						ScramblingCode sc = new ScramblingCode((short)cell.PrimaryScramblingCode, false);
						Uarfcn uarfcn = new Uarfcn((short)cell.UarfcnDl);
						WcdmaUarfcnScramblingCode uarfcnsc = new WcdmaUarfcnScramblingCode(uarfcn, sc);

						isSynchronized = true;

						// Raw values in (-25, 0] are taken as decibels unchanged.
						if (cell.CpichEcNo > -25 && cell.CpichEcNo <= 0)
						{
							// A pair repeated within one report keeps the value from its last
							// occurrence.
							newValues[uarfcnsc] = new EcNo(cell.CpichEcNo, Unit.decibel);
						}
						else if (cell.CpichEcNo > 0 && cell.CpichEcNo <= 50)
						{
							// Raw values 1..50 are mapped by x/2 - 25; e.g. 10 gives -20 dB, 1
							// gives -24.5 dB and 50 gives 0 dB.
							newValues[uarfcnsc] = new EcNo(cell.CpichEcNo / 2F - 25F, Unit.decibel);
						}
						else
						{
							// Other raw values still create an entry, so the neighbor shows as
							// invalid rather than missing.
							newValues[uarfcnsc] = EcNo.InvalidValue;
						}
					}
				}

				if (isSynchronized)
				{
					latestValues = newValues;
					UpdateOnFinalCompose = true;
				}
			}
		}
	}
}
