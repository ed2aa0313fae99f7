/*
 * Looks up every cell identity in an EPS cell scan in the loaded cell files and builds two keyed
 * results. One holds the matching cell's name. The other holds the surface distance to that cell,
 * set only when the current and cell positions are both valid in two dimensions. The search uses
 * the scanned EARFCN together with the current route position when one exists, and otherwise falls
 * back to EARFCN and cell identity alone. Out-of-context scans and equipment disconnects mark both
 * results out of context.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Business.Positioning;
using NORRIRA.Domain;
using NORRIRA.Domain.CellFileHandler;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.Refinement.Shared.Scanning
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.Shared)]
    [ComposerDependency(InformationElementIdentity.EpsCellScan)]
    public sealed class EpsScannedCellNameAndDistanceComposer : NORRIRA.InformationElement.EpsScannedCellNameAndDistanceComposer
    {
        /// <summary>
        /// Both services go to the base class, which exposes them as CellFileHandler and
        /// PositionManager.
        /// </summary>
        public EpsScannedCellNameAndDistanceComposer(ICellFileHandler cellFileHandler, IPositionManager positionManager) : base(cellFileHandler, positionManager)
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new[]
            {
                ComposerTaskBuilder.Receive<EpsCellScan>(ie => ie.IsInformationElement(InformationElementIdentity.EpsCellScan), OnEpsCellScan),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
            });
        }

        protected override IComposer OnCreateDefault()
        {
            // The new instance shares this one's cell-file handler and position manager instead of
            // creating its own.
            return new EpsScannedCellNameAndDistanceComposer(CellFileHandler, PositionManager);
        }

        private void OnEpsCellScan(EpsCellScan ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Both dictionaries use the same key for a (cell, identity) coordinate. A distance
                // is only stored under a key that also has a name, but a name can have no
                // distance.
                var currentCellNames = new Dictionary<int, string>();
                var distancesDictionary = new Dictionary<int, Distance>();
                // Without loaded cell files no lookups run, and both dictionaries stay empty but
                // are still passed to the create calls below.
                if (CellFileHandler.AnyCellFilesLoaded)
                {
                    // The position is fetched once per scan, for the scan's route and time, and
                    // reused for every cell. It may be null.
                    var currentPosition = GetCurrentValidPosition(ie.ProviderInstanceIdentity.RouteIdentity, ie.UtcTime);
                    for (int cellCounter = 0; cellCounter < ie.Value.Count; cellCounter++)
                    {
                        var epsCellScanValue = ie.Value[cellCounter];
                        for (int i = 0; i < epsCellScanValue.CellIdentities.Count; i++)
                        {
                            var cellIdentity = epsCellScanValue.CellIdentities[i];
                            if (currentPosition != null)
                            {
                                // Search for cell matching earfcn, cellIdentity and current position. 
                                // Since position is current it should typically return max 1. But it may also return
                                // none matching if the input attempts are outside Distance.Max or not found in cell file
                                var matchingCells = CellFileHandler.SearchCellWithEarfcnCellIdentityAndPos(epsCellScanValue.ScannedEarfcn, cellIdentity, currentPosition.Latitude, currentPosition.Longitude, Distance.MaxValue);
                                var cellInformation = matchingCells.FirstOrDefault();
                                // If no cell matches, this identity gets neither a name nor a
                                // distance. The EARFCN-only search is not tried as a fallback.
                                if (cellInformation != null)
                                {
                                    // Coordinates are 1-based, so the second identity of the first
                                    // cell (cellCounter 0, i 1) gives (1, 2). The name
                                    // descriptor's key is also used for the distance entry.
                                    var key = EpsScannedCellNameDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(cellCounter + 1, i + 1);
                                    currentCellNames.Add(key, cellInformation.Cellname);

                                    var position = new NORRIRA.Business.Positioning.GeographicalPosition(cellInformation.Latitude, cellInformation.Longitude);
                                    // If either position is not valid in two dimensions, the cell
                                    // keeps its name but gets no distance.
                                    if (currentPosition.ValidTwoDimensional && position.ValidTwoDimensional)
                                    {
                                        distancesDictionary.Add(key, currentPosition.SurfaceDistance(position));
                                    }

                                    continue;
                                }
                            }
                            else // There is no current position available, but we can still add names for matching-only-on-earfcn-and-cellIdentity
                            {
                                // With no position, the lookup uses EARFCN and cell identity
                                // alone, and no distance can be computed. A null result leaves
                                // this identity without a name.
                                var matchingCell = CellFileHandler.SearchUniqueCellWithEarfcnCellIdentity(epsCellScanValue.ScannedEarfcn, cellIdentity);
                                if (matchingCell == null)
                                {
                                    continue;
                                }

                                var key = EpsScannedCellNameDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(cellCounter + 1, i + 1);
                                currentCellNames.Add(key, matchingCell.Cellname);
                                continue;
                            }
                        }
                    }
                }

                CreateEpsScannedCellNameIfNotEmptyIfChanged(ie.UtcTime, currentCellNames);
                CreateEpsScannedCellDistanceIfNotEmptyIfChanged(ie.UtcTime, distancesDictionary);
            }
            else
            {
                // Both outputs are marked out of context at the scan's time, the same pair of
                // calls a disconnect makes.
                CreateEpsScannedCellNameOutOfContext(ie.UtcTime);
                CreateEpsScannedCellDistanceOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateEpsScannedCellNameOutOfContext(ie.UtcTime);
            CreateEpsScannedCellDistanceOutOfContext(ie.UtcTime);
        }
    }
}
