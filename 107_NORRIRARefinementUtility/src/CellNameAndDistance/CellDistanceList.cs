namespace NORRIRA.Refinement.Utility.CellNameAndDistance
{
    using System.Collections.Generic;
    using NORRIRA.Business.Positioning;

    /// <summary>
    /// Simplified wrapper class for a List of distances between UE and cells.
    /// </summary>
    public class CellDistanceList
    {
        #region Fields

        /// <summary>
        /// List of Distances between UE and cells.
        /// </summary>
        private readonly List<Distance> distances;

        /// <summary>
        /// Backup field of $AnyValidDistance$.
        /// </summary>
        private bool anyValidDistance;

        #endregion // Fields

        #region Public Methods

        /// <summary>
        /// Add distance between position and cell to $Values$.
        /// If there isn't a valid cell, then an invalid value will be added,
        /// to synchronize the result when this is used for getting list of distances between UE and serving cell,
        /// active cells or neighbor cells, and there isn't a valid cell for one of the positions.
        /// Sets $AnyValidDistance$ to true, when a valid value is added.
        /// </summary>
        /// <param name="distance">The distance to add.</param>
        public void Add(Distance distance)
        {
            if (distance == null || !distance.IsValid)
            {
                this.distances.Add(Distance.InvalidValue);
            }
            else
            {
                this.AnyValidDistance = true;
                this.distances.Add(distance);
            }
        }

        /// <summary>
        /// Clear the list of distances.
        /// </summary>
        public void Clear()
        {
            this.distances.Clear();
            this.AnyValidDistance = false;
        }

        #endregion // Public Methods

        #region Public Properties

        /// <summary>
        /// Gets the list of added distances.
        /// </summary>
        public IList<Distance> Values
        {
            get
            {
                return this.distances;
            }
        }

        /// <summary>
        /// Gets a value indicating whether there is any valid distance in the list.
        /// </summary>
        public bool AnyValidDistance
        {
            get
            {
                return this.anyValidDistance;
            }

            private set
            {
                this.anyValidDistance = value;
            }
        }

        #endregion // Public Properties
    }
}
