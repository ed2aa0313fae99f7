/*
 * Base for composers that need a cell file handler and a geographic position, resolving a route's
 * position at a given UTC time through the position manager. Both services are received once
 * through the constructor and exposed to subclasses through protected properties whose setters are
 * private. GetCurrentValidPosition prefers the position for the requested time and falls back to
 * the provider's current position, returning null when neither is valid in two dimensions.
 */
namespace NORRIRA.InformationElement.ComposerBaseClasses
{
    using NORRIRA.Business.Positioning;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.CellFileHandler;
    using NORRIRA.Domain.Components;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;


    public abstract class CellNameAndDistanceComposerBase : Composer
    {
        private ICellFileHandler cellFileHandler;
        private IPositionManager positionManager;

        protected CellNameAndDistanceComposerBase(ICellFileHandler cellFileHandler, IPositionManager positionManager)
        {
            this.CellFileHandler = cellFileHandler;
            this.PositionManager = positionManager;
        }

        /// <summary>Gets or sets the cell file handler.</summary>
        /// <value>The cell file handler.</value>
        protected ICellFileHandler CellFileHandler
        {
            get { return this.cellFileHandler; }
            private set { this.cellFileHandler = value; }
        }

        /// <summary>Gets or sets the position manager.</summary>
        protected IPositionManager PositionManager
        {
            get { return this.positionManager; }
            private set { this.positionManager = value; }
        }

        /// <summary>Gets the current valid position, or null if position can not be computed.</summary>
        protected GeographicalPosition GetCurrentValidPosition(Identity routeIdentity, UtcTime utcTime)
        {
            // Null stays the result when the position manager or the route's provider is missing,
            // so callers must handle a null position.
            GeographicalPosition currentPosition = null;
            if (this.PositionManager != null)
            {
                var positionProvider = this.PositionManager.GetPositionProvider(routeIdentity);
                if (positionProvider != null)
                {
                    GeographicalPosition position = positionProvider.GetPosition(utcTime);
                    // A position is accepted only when ValidTwoDimensional is true; otherwise the
                    // provider's current position is tried under the same test.
                    if (position != null && position.ValidTwoDimensional)
                    {
                        currentPosition = position;
                    }
                    else if (positionProvider.CurrentPosition != null && positionProvider.CurrentPosition.ValidTwoDimensional)
                    {
                        currentPosition = positionProvider.CurrentPosition;
                    }
                }
            }

            return currentPosition;
        }
    }
}
