/*
 * Builds per-neighbor path loss values for WCDMA cells from RRC measurement reports. A cached
 * RrcState element decides whether active set cells count as neighbors. Each decoded report first
 * becomes a table of path loss keyed by (UARFCN, scrambling code). That table is then projected
 * onto the inherited LatestWcdmaNeighborUarfcnScramblingCode list, so the resulting bytes line up
 * position by position with that list before being handed to the inherited
 * SetVendorPathlossAndAddCalculated.
 */
namespace NORRIRA.Refinement.EMP
{
    using global::NORRIRA.Refinement.Shared;
    using global::NORRIRA.IdentityRepository;
    using global::NORRIRA.Refinement.Composer;
    using global::NORRIRA.DataModel;
    using global::NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Business;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Utility.Wcdma;
    using System.Collections.Generic;
    using global::NORRIRA.Decoder.Framework.MessageIdentification;
    using global::NORRIRA.Domain.Refinement;

    [ComposerDependency(MessageIdentity.TvpRrcMeasurementReport)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraMobileSonyEricssonEmpProducer)]
    public class WcdmaNeighborPathlossComposer : NORRIRA.Refinement.Shared.WcdmaNeighborPathlossComposer
    {
        private const byte CellTypeActiveSet = 2;
        private const byte CellTypeMonitoredNeighbor = 3;
        private const byte CellTypeDetectedNeighbor = 4;
        /// <summary>
        /// Last RrcState element received; it is null until one arrives, and while it is null
        /// active set cells are let through.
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
            return new WcdmaNeighborPathlossComposer();
        }

        private void OnTvpRrcMeasurementReport(TvpRrcMeasurementReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                Dictionary<WcdmaUarfcnScramblingCode, byte> pathLossTable = BuildPathLossTable(msg);

                // The table is built first so each neighbor lookup is a dictionary hit keyed by
                // UARFCN and scrambling code; cells that are in the table but absent from the
                // neighbor list are dropped here.
                IEnumerable<byte> neighbors = BuildPathLossNeighborList(pathLossTable);

                // Set Vendor Received Path Loss
                // Set Calculated Path Loss for neighbors that the device doesn't supply pathloss IE for
                this.SetVendorPathlossAndAddCalculated(neighbors);
            }
        }

        private Dictionary<WcdmaUarfcnScramblingCode, byte> BuildPathLossTable(TvpRrcMeasurementReport msg)
        {
            Dictionary<WcdmaUarfcnScramblingCode, byte> pathLossTable = new Dictionary<WcdmaUarfcnScramblingCode, byte>();

            foreach (var content in msg.Contents)
            {
                if (content.OptionalRrcCellUtranComplete != null)
                {
                    var cell = content.OptionalRrcCellUtranComplete;

                    if (CellTypeIsNeighbor(cell.CellType.Type))
                    {
                        // Reported values of 158 or more are replaced by the shared invalid
                        // marker, so they end up the same as a neighbor with no entry.
                        byte pathLoss = (cell.PathLoss < 158 ? cell.PathLoss : global::NORRIRA.InformationElement.WcdmaNeighborPathlossComposer.PathLossInvalidValue);

                        Uarfcn uarfcn = new Uarfcn((short)cell.UarfcnDl);
                        ScramblingCode sc = new ScramblingCode((short)cell.PrimaryScramblingCode, false);
                        WcdmaUarfcnScramblingCode uarfcnSc = new WcdmaUarfcnScramblingCode(uarfcn, sc);

                        // The indexer is used rather than Add, so a cell repeated in one report
                        // keeps the path loss of its last occurrence instead of throwing.
                        pathLossTable[uarfcnSc] = pathLoss;
                    }
                }
            }

            return pathLossTable;
        }

        /// <summary>
        /// Active set (2) is conditional on the RRC state, monitored (3) and detected (4) always
        /// count, and any other type is left out of the table.
        /// </summary>
        private bool CellTypeIsNeighbor(byte cellType)
        {
            if (cellType == CellTypeActiveSet)
            {
                // Only "active" cells are considered neighbors if already in FACH (IS-95 has no Active Set when in Idle)
                return !IsNotNullAndIsValid(latestRrcState) || (latestRrcState.Value == RrcStateValue.Fach);
            }
            else if (cellType == CellTypeDetectedNeighbor || cellType == CellTypeMonitoredNeighbor)
            {
                // Always consider detected and monitored cells neighbors
                return true;
            }
            return false;
        }

        private IEnumerable<byte> BuildPathLossNeighborList(Dictionary<WcdmaUarfcnScramblingCode, byte> pathLossTable)
        {
            List<byte> newList = new List<byte>();
            

            // When the neighbor list is null or out of context, the result is empty.
            if (IsNotNullAndInContext(this.LatestWcdmaNeighborUarfcnScramblingCode))
            {
                // Produces one byte per neighbor in list order. Example: neighbors [A, B] with a
                // table holding only B at 90 gives [invalid marker, 90].
                foreach (WcdmaNeighbor item in this.LatestWcdmaNeighborUarfcnScramblingCode.Value)
                {
                    byte pathLoss = global::NORRIRA.InformationElement.WcdmaNeighborPathlossComposer.PathLossInvalidValue;
                    if (pathLossTable.ContainsKey(item.UarfcnScramblingCode))
                    {
                        pathLoss = pathLossTable[item.UarfcnScramblingCode];
                    }
                    newList.Add(pathLoss);
                }
            }
            
            return newList;
        }
    }
}
