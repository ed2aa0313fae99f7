/*
 * Turns decoded Caltavel LTE cell ID scan reports into EPS cell scan records, one per channel, and
 * emits them through Create once a report series is complete. OnActivate sends each report to
 * OnCaltavelLteCellIdScanReport and each stop-scan response to OnCaltavelStopScanResponse. The
 * report handler builds an EpsCellScanData, stores it with AddCellScan, then tracks a
 * multi-message series with MsgFlag and two shared fields. Create is held back while a series is
 * open, and Reset clears the series state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Caltavel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.Refinement.Caltavel
{
    [ComposerDependency(MessageIdentity.CaltavelStopScanResponse)]
    [ComposerDependency(MessageIdentity.CaltavelLteCellIdScanReport)]
    [ComposerProducerIdentity(ProducerIdentity.EpsCellScanComposer)]
    public class EpsCellScanComposer : NORRIRA.InformationElement.EpsCellScanComposer
    {
        /// <summary>
        /// Set by a flag-1 report and cleared by the closing flag-2 report; while it is set, Create
        /// is not called.
        /// </summary>
        private bool m_msgSeriesStarted;
        /// <summary>
        /// Running sum of NumCellIdReported across the open series, checked against TotalCellId
        /// when the series closes.
        /// </summary>
        private ushort m_cellIdsCount;

        #region Composer Fault Tolerance

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                  ComposerTaskBuilder.Receive<CaltavelLteCellIdScanReport>(msg => msg.IsMessage(MessageIdentity.CaltavelLteCellIdScanReport), OnCaltavelLteCellIdScanReport),
                  ComposerTaskBuilder.Receive<CaltavelStopScanResponse>(msg => msg.IsMessage(MessageIdentity.CaltavelStopScanResponse), OnCaltavelStopScanResponse));
        }
        #endregion

        #region Create Default Implementation
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsCellScanComposer();
        }
        #endregion

        #region Private Methods
        private void OnCaltavelLteCellIdScanReport(CaltavelLteCellIdScanReport msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // A negative scan time drops any open series and discards this report.
            if (msg.StatusScanTime < 0)
            {
                Reset();
                return;
            }

            var scanCount = 0;
            var eearfcn = new Earfcn((int)msg.Channel);
            // Reports on an invalid channel are ignored and leave the series state as it is.
            if (!eearfcn.IsValid)
                return;

            var rssi = new ReceivedSignalStrength(msg.EUtraRssi);

            var scanResult = new EpsCellScanData(eearfcn, rssi, new Dictionary<int, EpsCellScanDataItem>());

            foreach (CaltavelLteCellIdScanReport.LteCellIdDataStructElement dS in msg.LteCellIdDataStruct)
            {
                // Cell IDs outside 0 to Count-1 are skipped.
                if ((dS.CellId < 0) || (dS.CellId >= EpsPhysicalCellIdentity.Count))
                    continue;

                var spss = new ReceivedSignalStrength(dS.PssIo);

                var ssss = new ReceivedSignalStrength(dS.SssIo);

                double essss = dS.EsssIo;

                var rsrp0 = new EpsRsrp(dS.Rsrp[0]);

                var rsrp1 = new EpsRsrp(dS.Rsrp[1]);

                // -1 marks that no port is valid. A sum of linear powers is always positive, so it
                // cannot collide with this marker.
                double rsrp = -1;

                // Port values in dB are turned into linear power and summed, then converted back
                // to dB. For example, two ports at -100 dB give 1e-10 + 1e-10 = 2e-10, which is
                // about -97 dB. With one valid port, the result equals that port.
                if (rsrp0.Valid) 
                    rsrp = Math.Pow(10, rsrp0.Value.Value / 10);

                if (rsrp1.Valid)
                    if (rsrp0.Valid)
                        rsrp += Math.Pow(10, rsrp1.Value.Value / 10);
                    else
                        rsrp = Math.Pow(10, rsrp1.Value.Value / 10);
                
                var rsrpDiv = EpsRsrp.InvalidValue;
                if (rsrp != -1)
                    rsrpDiv = new EpsRsrp(10 * Math.Log10(rsrp));

                var rsrq0 = new EpsRsrq(dS.Rsrq[0]);

                var rsrq1 = new EpsRsrq(dS.Rsrq[1]);

                double cfo = dS.CarrierFrequencyOffset;

                var cellScanDataItem = new EpsCellScanDataItem(spss, ssss, essss, cfo, dS.Ipss);

                // Both ports are combined for RSRQ the same way as for RSRP above.
                double rsrq = -1;
                if (rsrq0.Valid)
                    rsrq = Math.Pow(10, rsrq0.Value.Value / 10);

                if (rsrq1.Valid)
                    if (rsrq0.Valid)
                        rsrq += Math.Pow(10, rsrq1.Value.Value / 10);
                    else
                        rsrq = Math.Pow(10, rsrq1.Value.Value / 10);

                var rsrqDiv = EpsRsrq.InvalidValue;

                if (rsrq != -1)
                    rsrqDiv = new EpsRsrq(10 * Math.Log10(rsrq));

                cellScanDataItem.Rsrp = rsrpDiv;
                cellScanDataItem.Rsrq = rsrqDiv;

                // If a cell ID repeats within one report, only its first entry is kept.
                if (!scanResult.CellIdentities.Contains((int)dS.CellId))
                    scanResult.AddItem(dS.CellId, cellScanDataItem);
            }

            // The scan is stored before the series checks below run.
            AddCellScan(scanCount, scanResult);
            switch (msg.MsgFlag)
            {
                // Flag 1 opens a series. Any series that is still open is discarded, and the count
                // restarts from this message.
                case 1:
                    if (m_msgSeriesStarted)
                        Reset();
                    m_msgSeriesStarted = true;
                    m_cellIdsCount = msg.NumCellIdReported;
                    break;
                // Flag 2 closes the series. It is accepted only if a series was open and the sum
                // matches TotalCellId, for example 5 + 3 against 8. Otherwise state is reset and
                // nothing is created.
                case 2:
                    m_cellIdsCount += msg.NumCellIdReported;
                    if (!m_msgSeriesStarted || m_cellIdsCount != msg.TotalCellId)
                    {
                        Reset();
                        return;
                    }
                    m_msgSeriesStarted = false;
                    break;
                // Any other flag means either a middle part of an open series, or a standalone
                // report whose reported count must equal its total.
                default:
                    if (m_msgSeriesStarted)
                        m_cellIdsCount += msg.NumCellIdReported;
                    else if (msg.TotalCellId != msg.NumCellIdReported)
                    {
                        Reset();
                        return;
                    }
                    break;
            }

            // Reached by a standalone report or by a series that closed correctly.
            if (!m_msgSeriesStarted)
                Create(msg.UtcTime);
        }

        private void OnCaltavelStopScanResponse(CaltavelStopScanResponse msg)
        {
            // Acts only on a decoded response with a success code: it removes entry 0, creates
            // output stamped with the response time, and clears the series.
            if (msg.TryDecodeMessage() && (msg.errorCode == CaltavelReturnCodes.CommandProcessedGood))
            {
                Remove(0);
                Create(msg.UtcTime);

                Reset();
            }
        }

        private void Reset()
        {
            m_msgSeriesStarted = false;
            m_cellIdsCount = 0;
        }
        #endregion
    }
}
