using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business.Positioning;
using NORRIRA.Domain.CellFileHandler;
using NORRIRA.Domain.Components;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The base class for neighbor cell name and distance composers.
    /// </summary>
    [ComposesInformationElement( InformationElementIdentity.EpsNeighborCellName )]
    [ComposesInformationElement( InformationElementIdentity.EpsNeighborCellDistance )]
    public abstract class EpsNeighborCellNameAndDistanceComposer : ComposerBaseClasses.CellNameAndDistanceComposerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EpsNeighborCellNameAndDistanceComposer"/> class.
        /// </summary>
        /// <param name="cellFileHandler">The cell file handler.</param>
        /// <param name="positionManager">The position manager.</param>
        [SuppressMessage( "Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames" )]
        protected EpsNeighborCellNameAndDistanceComposer( ICellFileHandler cellFileHandler, IPositionManager positionManager )
            : base( cellFileHandler, positionManager )
        {
        }

        #region Protected members

        /// <summary>
        /// Creates a neighbor cell name if it has changed.
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value">The value.</param>
        protected void CreateEpsNeighborCellNameIfChanged( UtcTime utcTime, IList<string> value )
        {
            // A name is sent only when none was sent yet, the last one is out of context, or the
            // list differs. An equal list while in context sends nothing.
            if ( Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestEpsNeighborCellName ) &&
                ListComparer.CompareEnumerables( LatestEpsNeighborCellName.Value, value ) == 0 )
            {
                return;
            }
            // The stored element is replaced before Send, so the next call compares against what
            // was just sent.
            LatestEpsNeighborCellName = new EpsNeighborCellName( utcTime, ProviderInstanceIdentity, value );
            Send( LatestEpsNeighborCellName );
        }

        /// <summary>
        /// Creates an outdated neighbor cell name.
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        protected void CreateEpsNeighborCellNameOutOfContext( UtcTime utcTime )
        {
            // Out of context is sent at most once. With nothing sent yet, or the last element
            // already out of context, nothing is sent.
            if ( !Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestEpsNeighborCellName ) )
            {
                return;
            }
            // The element built without a value is the outdated one. Storing it makes the next
            // CreateEpsNeighborCellNameIfChanged send its list again, even if the list is
            // unchanged.
            LatestEpsNeighborCellName = new EpsNeighborCellName( utcTime, ProviderInstanceIdentity );
            Send( LatestEpsNeighborCellName );
        }

        /// <summary>
        /// Creates neighbor cell distances if they have changed.
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value">The value.</param>
        protected void CreateEpsNeighborCellDistanceIfChanged
            ( UtcTime utcTime, IList<Distance> value )
        {
            // Same rule as for names, as one condition: send when nothing in context is stored or
            // the distances differ.
            if ( !Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestEpsNeighborCellDistance ) ||
                ListComparer.CompareEnumerables( LatestEpsNeighborCellDistance.Value, value ) != 0 )
            {
                // Stored before sending so later calls compare against this list.
                LatestEpsNeighborCellDistance = new EpsNeighborCellDistance( utcTime, ProviderInstanceIdentity, value );
                Send( LatestEpsNeighborCellDistance );
            }
        }

        /// <summary>
        /// Creates outdated neighbor cell distances.
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        protected void CreateEpsNeighborCellDistanceOutOfContext( UtcTime utcTime )
        {
            // Only an in-context distance is followed by an outdated one, so repeated calls send
            // at most one.
            if ( Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestEpsNeighborCellDistance ) )
            {
                LatestEpsNeighborCellDistance = new EpsNeighborCellDistance( utcTime, ProviderInstanceIdentity );
                Send( LatestEpsNeighborCellDistance );
            }
        }

        /// <summary>
        /// The latest neighbor cell name that was sent.
        /// </summary>
        protected EpsNeighborCellName LatestEpsNeighborCellName
        {
            get
            {
                return latestEpsNeighborsCellName;
            }
            private set
            {
                latestEpsNeighborsCellName = value;
            }
        }

        /// <summary>
        /// The latest neighbor cell distances that were sent.
        /// </summary>
        protected EpsNeighborCellDistance LatestEpsNeighborCellDistance
        {
            get
            {
                return latestNeighborsCellDistance;
            }
            private set
            {
                latestNeighborsCellDistance = value;
            }
        }

        #endregion

        #region Private members

        /// <summary>
        /// Name and distance are tracked apart, so each is sent only when it changes itself.
        /// </summary>
        EpsNeighborCellName latestEpsNeighborsCellName;

        EpsNeighborCellDistance latestNeighborsCellDistance;

        #endregion
    }
}
