using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// An <see cref="Composer"/> for neighbor cell type.
    /// </summary>
    [ComposesInformationElement( InformationElementIdentity.EpsNeighborCellType )]
    public abstract class EpsNeighborCellTypeComposer : Composer
    {
        #region Protected members

        /// <summary>
        /// Creates an outdated neighbor cell type.
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        protected void CreateOutOfContext( UtcTime utcTime )
        {
            // Sends the outdated element once. With nothing stored, or the last element already
            // out of context, nothing is sent.
            if ( LatestNeighborCellType != null && LatestNeighborCellType.InContext )
            {
                LatestNeighborCellType = new EpsNeighborCellType( utcTime, ProviderInstanceIdentity );
                Send( LatestNeighborCellType );
            }
        }

        /// <summary>
        /// Creates a neighbor cell type if it has changed.
        /// </summary>
        /// <param name="utcTime">The Coordinated Universal Time.</param>
        /// <param name="value">The value.</param>
        protected void CreateIfChanged( UtcTime utcTime, IList<EpsCellType?> value )
        {
            // The null check comes first, so InContext and Value are read only on a stored
            // element. The entries are nullable cell types, so the nullable-aware comparer is
            // used.
            if(LatestNeighborCellType == null ||
                !LatestNeighborCellType.InContext ||
                ListComparer.CompareEnumerablesOfNullableValueTypes( LatestNeighborCellType.Value, value ) != 0)
            {
                // Stored before sending so the next call compares with this list.
                LatestNeighborCellType = new EpsNeighborCellType(utcTime, ProviderInstanceIdentity, value);
                Send(LatestNeighborCellType);
            }
        }

        /// <summary>
        /// The latest neighbor cell type that was sent.
        /// </summary>
        protected EpsNeighborCellType LatestNeighborCellType
        {
            get
            {
                return latestNeighborCellType;
            }
            private set
            {
                latestNeighborCellType = value;
            }
        }

        #endregion

        #region Private members

        EpsNeighborCellType latestNeighborCellType;

        #endregion
    }
}
