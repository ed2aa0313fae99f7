/*
 * Turns each Caltavel LTE cell ID scan report into per-cell RSRQ diversity values, keyed by
 * channel and cell ID. OnActivate offers the base composer task alongside a receive for these
 * reports. A negative scan time clears every stored value. Otherwise, the channel's earlier values
 * are removed and replaced with one value per listed cell.
 */
using SDC = NORRIRA.Refinement.Shared;
using NORRIRA.Business;
using CaltavelMessages = NORRIRA.Decoder.Messages.Caltavel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using System.Collections.Generic;

namespace NORRIRA.Refinement.Caltavel.Scanning
{
    [ComposerDependency(MessageIdentity.CaltavelLteCellIdScanReport)]
    [ComposerProducerIdentity(ProducerIdentity.EpsCellScanComposer)]
    public class EpsScannedRsrqDiversityComposer : SDC.EpsScannedRsrqDiversityComposer
    {
        #region Composer Fault Tolerance

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<CaltavelMessages.CaltavelLteCellIdScanReport>(msg => msg.IsMessage(MessageIdentity.CaltavelLteCellIdScanReport), OnCaltavelLteCellIdScanReport));
        }
        #endregion

        #region Create Default Implementation
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsScannedRsrqDiversityComposer();
        }
        #endregion

        #region Private Methods
        private void OnCaltavelLteCellIdScanReport(CaltavelMessages.CaltavelLteCellIdScanReport msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            if (msg.StatusScanTime < 0)
            {
                RemoveAllValues();
                return;
            }

            var eearfcn = new Earfcn((int)msg.Channel);
            if (!eearfcn.IsValid)
                return;

            // Clearing first makes each report a full replacement for its channel, so cells that
            // are no longer reported do not linger.
            RemoveValues(eearfcn);

            foreach (CaltavelMessages.CaltavelLteCellIdScanReport.LteCellIdDataStructElement dS in msg.LteCellIdDataStruct)
            {
                // Cell IDs at or above EpsPhysicalCellIdentity.Count are skipped.
                if (dS.CellId >= EpsPhysicalCellIdentity.Count)
                    continue;

                var rsrq0 = new EpsRsrq(dS.Rsrq[0]);

                var rsrq1 = new EpsRsrq(dS.Rsrq[1]);

                // The readings from both ports are passed together as a single receiver over
                // multiple transmitters.
                var rsrqD = EpsRsrqDiversity.CreateSingleRxByMultipleTx(new List<EpsRsrq>() { rsrq0, rsrq1 });

                AddValue(eearfcn, dS.CellId, rsrqD);
            }
        }
        #endregion
    }
}
