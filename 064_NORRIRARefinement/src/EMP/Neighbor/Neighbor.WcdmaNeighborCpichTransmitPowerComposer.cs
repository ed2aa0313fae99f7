/*
 * Tracks which WCDMA neighbor cells keep a CPICH transmit power entry by pruning the inherited
 * LatestScramblingCodeTxPower collection against RRC measurement reports. The activation task runs
 * the base task alongside two receivers: one caches the latest RrcState element, and the other
 * handles each decoded report. Each report is reduced to a set of (UARFCN, scrambling code) keys
 * and a flag for whether a valid GSM cell appeared. Those two results decide whether entries are
 * pruned, cleared or left alone. The cached RRC state is read while filtering active set cells, so
 * only a state received before a report can affect that report.
 */
namespace NORRIRA.Refinement.EMP.Neighbor
{
    using global::NORRIRA.IdentityRepository;
    using global::NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.Wcdma;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Utility;
    using System.Linq;
    using NORRIRA.InformationElement;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.DataModel;
    using global::NORRIRA.Decoder.Framework.MessageIdentification;
    using global::NORRIRA.Domain.Refinement;

    [ComposerDependency(MessageIdentity.TvpRrcMeasurementReport)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraMobileSonyEricssonEmpProducer)]
    public class WcdmaNeighborCpichTransmitPowerComposer : global::NORRIRA.Refinement.Shared.Neighbor.WcdmaNeighborCpichTransmitPowerComposer
    {
        private const byte CellTypeActiveSet = 2;
        /// <summary>
        /// Last RrcState element received; it is null until one arrives, and while it is null
        /// active set cells are accepted as neighbors.
        /// </summary>
        private RrcState latestRrcState;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpRrcMeasurementReport>(
                    msg => msg.IsMessage(MessageIdentity.TvpRrcMeasurementReport),
                    OnTvpRrcMeasurementReport),
                ComposerTaskBuilder.Receive<RrcState>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RrcState),
                    (ie => { latestRrcState = ie; }))
            });
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaNeighborCpichTransmitPowerComposer();
        }

        private void OnTvpRrcMeasurementReport(TvpRrcMeasurementReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Set by the first GSM cell whose ARFCN and signal strength are both valid; once
                // it is true, later GSM entries are skipped.
                bool gsm = false;
                List<WcdmaUarfcnScramblingCode> sets = new List<WcdmaUarfcnScramblingCode>();

                foreach (var content in msg.Contents)
                {
                    if (content.OptionalRrcCellUtranComplete != null)
                    {
                        // Raised for any UTRAN cell in the report, even one that AddNeighbors
                        // rejects.
                        this.UpdateOnFinalCompose = true;

                        var cell = content.OptionalRrcCellUtranComplete;

                        if (AddNeighbors(cell.CellType.Type))
                        {
                            Uarfcn uarfcn = new Uarfcn((short)cell.UarfcnDl);
                            ScramblingCode sc = new ScramblingCode((short)cell.PrimaryScramblingCode, false);
                            WcdmaUarfcnScramblingCode set = new WcdmaUarfcnScramblingCode(uarfcn, sc);

                            sets.Add(set);
                        }
                    }
                    else if (content.OptionalRrcCellGsm != null && !gsm)
                    {
                        var cell = content.OptionalRrcCellGsm;

                        if (GsmArfcn.IsValidValue((short)cell.GsmArfcn.ARFCN) &&
                           GsmSignalStrength.IsValidValue((short)cell.GsmSignalStrength.Value, Unit.UnitDecibelMilliwatt))
                        {
                            gsm = true;
                        }
                    }
                }

                if (sets.Count > 0)
                {
                    // Messages only contain partial list, therefore only remove entries not in the partial list
                    foreach (WcdmaUarfcnScramblingCode remove in LatestScramblingCodeTxPower
                        .Where(item => sets.FirstOrDefault(c => c.ScramblingCode == item.Key.ScramblingCode && c.Uarfcn == item.Key.Uarfcn) == null)
                        .Select(item => item.Key).ToList())
                    {
                        LatestScramblingCodeTxPower.Remove(remove);
                    }
                }
                else if (sets.Count == 0 && !gsm)
                {
                    // Message contains neither 3G cells nor GSM cells, therefore clear neighbors
                    LatestScramblingCodeTxPower.Clear();
                }
            }
        }

        /// <summary>
        /// Any cell type other than the active set value counts. An active set cell counts only
        /// when no valid RRC state is cached or the cached state is FACH.
        /// </summary>
        private bool AddNeighbors(byte cellType)
        {
            // Only "active" cells are considered neighbors if already in FACH (IS-95 has no Active Set when in Idle)
            return (cellType != CellTypeActiveSet) ||
                    (!IsNotNullAndIsValid(latestRrcState) || (latestRrcState.Value == RrcStateValue.Fach));
        }
    }
}
