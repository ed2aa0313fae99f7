/*
 * Keeps the WCDMA neighbor set up to date from Sony Ericsson RRC measurement reports. Each decoded
 * report that lists qualifying UTRAN cells replaces NeighborSet with those cells. A report without
 * such cells clears the set, unless it contains a valid GSM cell. At final compose, neighbors that
 * match the latest serving or active-set scrambling code are removed before the base composition
 * runs.
 */
namespace NORRIRA.Refinement.MIVOTO.Internal
{
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Wcdma;

    [ComposerProducerIdentity(IdentityRepository.ProducerIdentities.SonyEricssonBase)]
    [ComposerDependency(MessageIdentities.SonyEricssonTvpRrcMeasurementReport)]
    public class WcdmaNeighborUarfcnScramblingCodeComposer : Shared.Internal.WcdmaNeighborUarfcnScramblingCodeComposer
    {
        private const byte CellTypeMonitoredNeighbor = 3;
        private const byte CellTypeDetectedNeighbor = 4;
        private const byte CellTypeActiveSet = 2;

        protected  override IComposerTask OnActivate()
        {
            return new[] {
                    BaseComposerTask
                   ,ComposerTaskBuilder.Receive<TvpRrcMeasurementReport>(msg => msg.IsMessage(MessageIdentities.SonyEricssonTvpRrcMeasurementReport), OnTvpRrcMeasurementReport)
                   }.Choice();
        }

        protected  override void OnFinalCompose2(NORRIRA.DataModel.IIdentifiable producerInput)
        {
            if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext())
            {
                // Matches are collected first and removed after both loops finish, so NeighborSet
                // isn't changed while it is being enumerated.
                IList<WcdmaNeighbor> neighborsToRemove = new List<WcdmaNeighbor>();

                // Clear active set neighbors
                foreach (var uarfcns in LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value)
                {
                    foreach (var neighbor in NeighborSet)
                    {
                        if (uarfcns.ScramblingCode != null && uarfcns.ScramblingCode.Equals(neighbor.UarfcnScramblingCode.ScramblingCode))
                        {
                            // A neighbor whose UARFCN is null or invalid matches on scrambling
                            // code alone; for example, a neighbor with scrambling code 100 and no
                            // UARFCN is removed if any active-set entry has code 100.
                            if (neighbor.UarfcnScramblingCode.Uarfcn == null ||
                                !neighbor.UarfcnScramblingCode.Uarfcn.IsValid ||
                                neighbor.UarfcnScramblingCode.Uarfcn.Equals(uarfcns.Uarfcn))
                            {
                                neighborsToRemove.Add(neighbor);
                            }
                        }
                    }
                }

                foreach (var neighbor in neighborsToRemove)
                {
                    NeighborSet.Remove(neighbor);
                    // The changed flag is raised only when at least one neighbor is removed.
                    NeighborSetChanged = true;
                }
            }

            // The base composition runs whether or not any removal took place.
            base.OnFinalCompose2(producerInput);
        }

        protected override IComposer OnCreateDefault()
        {
        	return new WcdmaNeighborUarfcnScramblingCodeComposer();
        }

        private void OnTvpRrcMeasurementReport(TvpRrcMeasurementReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                IList<WcdmaNeighbor> neighbors = new List<WcdmaNeighbor>();
                Decoder.Messages.BraneNia.IeRLC_TvpMeasurementReportFormat2 initialUtran = null;
                NORRIRA.Business.Uarfcn initialUarfcn = null;
                NORRIRA.Business.ScramblingCode initialScramblingCode = null;
                bool gsmFoundAndValid = false;

                // Every UTRAN element is checked, while GSM elements are only checked until the
                // first valid one is found.
                foreach (TvpRrcMeasurementReport.ContentsElement cElement in msg.Contents)
                {
                    if (cElement.OptionalRrcCellUtranComplete != null)
                    {
                        initialUtran = cElement.OptionalRrcCellUtranComplete;
                        initialUarfcn = new NORRIRA.Business.Uarfcn((short)initialUtran.UarfcnDl);
                        initialScramblingCode = new NORRIRA.Business.ScramblingCode((short)initialUtran.PrimaryScramblingCode);

                        if (AddNeighbors(initialUtran.CellType.Type))
                        {
                            // Only cell type 4 is labeled Detected; types 2 and 3 are both labeled
                            // Monitored.
                            neighbors.Add(new WcdmaNeighbor(new WcdmaUarfcnScramblingCode(initialUarfcn, initialScramblingCode), initialUtran.CellType.Type == CellTypeDetectedNeighbor ? UtranNeighborTypeValue.Detected : UtranNeighborTypeValue.Monitored));
                        }
                    }
                    else if (cElement.OptionalRrcCellGsm != null && !gsmFoundAndValid)
                    {
                        var gsm = cElement.OptionalRrcCellGsm;

                        if (NORRIRA.Business.GsmArfcn.IsValidValue((short)gsm.GsmArfcn.ARFCN) &&
                            NORRIRA.Business.GsmSignalStrength.IsValidValue((short)gsm.GsmSignalStrength.Value))
                        {
                            gsmFoundAndValid = true;
                        }
                    }
                }

                // A non-empty result replaces the whole set instead of merging with it.
                if (neighbors.Count > 0)
                {
                    NeighborSet.Clear();

                    foreach (var neighbor in neighbors)
                    {
                        NeighborSet.Add(neighbor);
                    }

                    NeighborSetChanged = true;
                }
                else if (neighbors.Count == 0 && !gsmFoundAndValid)
                {
                    NeighborSet.Clear();
                    NeighborSetChanged = true;
                }
            }
        }

        /// <summary>
        /// Returns true for types 3 and 4 in every case. Type 2 returns true only while
        /// LatestRrcState is valid and not Idle, and any other value returns false.
        /// </summary>
        private bool AddNeighbors(byte cellType)
        {
            if (cellType == CellTypeActiveSet)
            {
                if (LatestRrcState.IsNotNullAndIsValid() && LatestRrcState.Value != Business.RrcStateValue.Idle)
                {
                    return true;
                }
            }
            else if (cellType == CellTypeDetectedNeighbor || cellType == CellTypeMonitoredNeighbor)
            {
                return true;
            }

            return false;
        }
    }
}
