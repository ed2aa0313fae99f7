namespace NORRIRA.Refinement.Utility.CellNameAndDistance
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Business.Positioning;
    using NORRIRA.Domain.CellFileHandler;

    /// <summary>
    /// Eps specific helper class for retrieving cell names and distances.
    /// Notice that if a position is outside the cell radius, then the CellName and Distance for that position, will remain Empty.
    /// </summary>
    public class EpsCellNameAndDistanceHelper
    {
        /// <summary>
        /// List of celllnames.
        /// </summary>
        private readonly CellNameList cellnames;

        /// <summary>
        /// List of distances between UE and cells.
        /// </summary>
        private readonly CellDistanceList cellDistances;

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsCellNameAndDistanceHelper"/> class.
        /// </summary>
        /// <param name="earfncs">The earfncs</param>
        /// <param name="cellIds">The cellIds</param>
        /// <param name="currentPos">The currentPos</param>
        /// <param name="cellFileHandler">The cellFileHandler</param>
        public EpsCellNameAndDistanceHelper(List<Earfcn> earfncs, List<int?> cellIds, GeographicalPosition currentPos, ICellFileHandler cellFileHandler)
        {
            this.cellnames = new CellNameList();
            this.cellDistances = new CellDistanceList();

            int count = Math.Min(earfncs.Count, cellIds.Count);
            for (int index = 0; index < count; index++)
            {
                int? cellid = cellIds[index];
                Earfcn earfcn = earfncs[index] ?? Earfcn.InvalidValue;

                string name = null;
                Distance distance = null;

                if (cellid != null)
                {
                    if (earfcn.IsValid)
                    {
                        ICellInformation cellInformation = null;
                        if (currentPos == null)
                        {
                            cellInformation = cellFileHandler.SearchUniqueCellWithEarfcnCellIdentity(earfcn, cellid.Value);
                            if (cellInformation != null)
                            {
                                name = cellInformation.Cellname;
                            }
                        }
                        else
                        {
                            IEnumerable<ICellInformation> cellInfo = cellFileHandler.SearchCellWithEarfcnCellIdentityAndPos(earfcn, cellid.Value, currentPos.Latitude, currentPos.Longitude, Distance.MaxValue);
                            cellInformation = cellInfo.FirstOrDefault();
                            if (cellInformation != null)
                            {
                                name = cellInformation.Cellname;
                                var cellPos = new GeographicalPosition(cellInformation.Latitude, cellInformation.Longitude);
                                if (currentPos.ValidTwoDimensional && cellPos.ValidTwoDimensional)
                                {
                                    distance = currentPos.SurfaceDistance(cellPos);
                                }
                            }
                        }
                    }
                }

                this.cellnames.Add(name);
                this.cellDistances.Add(distance);
            }
        }

        /// <summary>
        /// Gets a value indicating whether there is any valid cell name in the list.
        /// </summary>
        public bool AnyValidCellName
        {
            get
            {
                return this.cellnames.AnyValidCellName;
            }
        }

        /// <summary>
        /// Gets the list of added cell names.
        /// </summary>
        public IList<string> Cellnames
        {
            get
            {
                return this.cellnames.Values;
            }
        }

        /// <summary>
        /// Gets the list of added distances.
        /// </summary>
        public IList<Distance> CellDistances
        {
            get
            {
                return this.cellDistances.Values;
            }
        }

        /// <summary>
        /// Gets a value indicating whether there is any valid distance in the list.
        /// </summary>
        public bool AnyValidDistance
        {
            get
            {
                return this.cellDistances.AnyValidDistance;
            }
        }
    }
}
