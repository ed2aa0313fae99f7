/*
 * Derives, for each item of an in-context WCDMA pilot scan, the name of the matching cell from the
 * loaded cell files and its surface distance from the current position, and emits them as two
 * keyed outputs. Out-of-context scans and equipment disconnects emit out-of-context elements for
 * both outputs instead. OnActivate routes the two input kinds to their handlers. OnWcdmaPilotScan
 * fills two dictionaries keyed by pilot and item coordinate, then hands them to the base class's
 * create methods. The cell file handler and position manager come in through the constructor and
 * are reused by default instances.
 */
namespace NORRIRA.Refinement.Shared.Scanning
{
    #region Using directives.
    using System.Collections.Generic;
    using System.Linq;

    using Domain;
    using Domain.CellFileHandler;
    using Domain.Components;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Refinement.Composer;

    #endregion

    /// <summary>
    /// Composes the scanned cell name and scanned cell distance based on input ie <see cref="WcdmaPilotScan"/> and renders either an information element or an outofcontext element.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaPilotScan)]
    [ComposerProducerIdentity(ProducerIdentity.InputDriven)]
    public sealed class WcdmaScannedCellNameAndDistanceComposer : NORRIRA.InformationElement.WcdmaScannedCellNameAndDistanceComposer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaScannedCellNameAndDistanceComposer"/> class.
        /// </summary>
        /// <param name="cellFileHandler">The cell file handler to use.</param>
        /// <param name="positionManager">The position manager to use.</param>
        public WcdmaScannedCellNameAndDistanceComposer(ICellFileHandler cellFileHandler, IPositionManager positionManager)
            : base(cellFileHandler, positionManager)
        {
        }

        /// <summary>
        /// Override this method to receive the activation.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Each receive filters by identity so only the matching element reaches its handler,
            // and Choice takes whichever of the two arrives.
            return ComposerTaskBuilder.Choice(new IComposerTask[]
                                          {
                                              ComposerTaskBuilder.Receive<WcdmaPilotScan>(
                                                  ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan),
                                                  OnWcdmaPilotScan),
                                              ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                                                  ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                  OnEquipmentDisconnect),
                                          });
        }

        /// <summary>
        /// Override this method to create a default instance of the composer.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // The new instance shares this instance's cell file handler and position manager
            // rather than getting its own.
            return new WcdmaScannedCellNameAndDistanceComposer(this.CellFileHandler, this.PositionManager);
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            // Null or out-of-context scans go to the else branch, which sends both outputs out of
            // context together.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Both dictionaries use the same keys, but a distance is added only when both
                // positions are valid, so the distance map can hold fewer keys than the name map.
                var wcdmaScannedCellNames = new Dictionary<int, string>();
                var wcdmaScannedCellDistance = new Dictionary<int, Business.Positioning.Distance>();

                // When no cell files are loaded, no lookup is attempted and the still-empty
                // dictionaries are passed on as they are.
                if (this.CellFileHandler.AnyCellFilesLoaded)
                {
                    // fetching current position
                    var currentPosition = GetCurrentValidPosition(ie.ProviderInstanceIdentity.RouteIdentity, ie.UtcTime);
                    for (var m = 0; m < ie.Value.Count; m++)
                    {
                        var scannedPilot = ie.Value[m];
                        for (var i = 0; i < scannedPilot.Items.Count; i++)
                        {
                            Business.ICellInformation cellInformation = null;
                            // With no current position, the lookup relies on UARFCN and scrambling
                            // code alone, through the handler's unique-cell search.
                            if (currentPosition == null)
                            {
                                // finding cell without position information  
                                cellInformation = this.CellFileHandler.SearchUniqueCellWithUarfcnScramblingCode(scannedPilot.ScannedUarfcn, scannedPilot.Items[i].ScramblingCode);
                            }
                            else
                            {
                                // finding matching cells using position
                                var searchResult = this.CellFileHandler.SearchCellWithUarfcnScramblingCodeAndPos(
                                    scannedPilot.ScannedUarfcn,
                                    scannedPilot.Items[i].ScramblingCode,
                                    currentPosition.Latitude,
                                    currentPosition.Longitude,
                                    Business.Positioning.Distance.MaxValue);
                                // The position search uses Distance.MaxValue as its limit and
                                // takes the first result; an empty result gives null, and the item
                                // is skipped.
                                cellInformation = searchResult.FirstOrDefault();
                            }

                            if (cellInformation != null)
                            {
                                // found cell
                                var key = WcdmaScannedCellNameDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(m + 1, i + 1);
                                // Keys are built from one-based coordinates, so pilot index 0 and
                                // item index 2 give the key for (1, 3).
                                wcdmaScannedCellNames.Add(key, cellInformation.Cellname);

                                var cellPosition = new Business.Positioning.GeographicalPosition(cellInformation.Latitude, cellInformation.Longitude);
                                // A distance needs a current position and valid two-dimensional
                                // coordinates at both ends, so a cell found by the unique search
                                // without a position gets a name but no distance.
                                if (currentPosition != null && currentPosition.ValidTwoDimensional && cellPosition.ValidTwoDimensional)
                                {
                                    var scannedCellDistanceToPosition = currentPosition.SurfaceDistance(cellPosition);

                                    // add scanned cell distance value
                                    key = WcdmaScannedCellNameDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(m + 1, i + 1);
                                    wcdmaScannedCellDistance.Add(key, scannedCellDistanceToPosition);
                                }
                            }
                        }
                    }

                    // Both outputs are created with the scan's time, including when no item
                    // matched and the dictionaries stayed empty.
                    this.CreateWcdmaScannedCellNameIfNotEmptyIfChanged(ie.UtcTime, wcdmaScannedCellNames);
                    this.CreateWcdmaScannedCellDistanceIfNotEmptyIfChanged(ie.UtcTime, wcdmaScannedCellDistance);
                }
                else
                {
                    // No cell information files loaded to lookup additional information
                    this.CreateWcdmaScannedCellNameIfNotEmptyIfChanged(ie.UtcTime, wcdmaScannedCellNames);
                    this.CreateWcdmaScannedCellDistanceIfNotEmptyIfChanged(ie.UtcTime, wcdmaScannedCellDistance);
                }
            }
            else
            {
                this.CreateWcdmaScannedCellNameOutOfContext(ie.UtcTime);
                this.CreateWcdmaScannedCellDistanceOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// A disconnect ends both outputs without looking at any scan, using the disconnect's own
        /// time.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateWcdmaScannedCellNameOutOfContext(ie.UtcTime);
            this.CreateWcdmaScannedCellDistanceOutOfContext(ie.UtcTime);
        }
    }
}
