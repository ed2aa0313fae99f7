namespace NORRIRA.Refinement.Utility.CellNameAndDistance
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Business.Positioning;
    using NORRIRA.Domain.CellFileHandler;

    /// <summary>
    /// Wcdma specific helper class for retrieving cell names and distances.
    /// Notice that if a position is outside the cell radius, then the CellName and Distance for that position, will remain Empty.
    /// </summary>
    public class WcdmaCellNameAndDistanceHelper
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
        /// Initializes a new instance of the <see cref="WcdmaCellNameAndDistanceHelper"/> class.
        /// </summary>
        /// <param name="uarfncs">The uarfncs</param>
        /// <param name="scramblingCodes">The scramblingCodes</param>
        /// <param name="currentPos">The currentPos</param>
        /// <param name="cellFileHandler">The cellFileHandler</param>
        public WcdmaCellNameAndDistanceHelper(List<Uarfcn> uarfncs, List<ScramblingCode> scramblingCodes, GeographicalPosition currentPos, ICellFileHandler cellFileHandler)
        {
            this.cellnames = new CellNameList();
            this.cellDistances = new CellDistanceList();

            int count = Math.Min(uarfncs.Count, scramblingCodes.Count);
            for (int index = 0; index < count; index++)
            {
                Uarfcn uarfcn = uarfncs[index] ?? Uarfcn.InvalidValue;
                ScramblingCode scramblingCode = scramblingCodes[index] ?? ScramblingCode.InvalidValue;

                string name = null;
                Distance distance = null;

                if (scramblingCode.IsValid)
                {
                    if (uarfcn.IsValid)
                    {
                        ICellInformation cellInformation = null;
                        if (currentPos == null)
                        {
                            cellInformation = cellFileHandler.SearchUniqueCellWithUarfcnScramblingCode(uarfcn, scramblingCode);
                            if (cellInformation != null)
                            {
                                name = cellInformation.Cellname;
                            }
                        }
                        else
                        {
                            List<ICellInformation> cellInfo = cellFileHandler.SearchCellWithUarfcnScramblingCodeAndPos(uarfcn, scramblingCode, currentPos.Latitude, currentPos.Longitude, Distance.MaxValue);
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
        /// Initializes a new instance of the <see cref="WcdmaCellNameAndDistanceHelper"/> class.
        /// </summary>
        /// <param name="cellIdentities">The cellIdentities</param>
        /// <param name="currentPos">The currentPos</param>
        /// <param name="cellFileHandler">The cellFileHandler</param>
        public WcdmaCellNameAndDistanceHelper(IEnumerable<long?> cellIdentities, GeographicalPosition currentPos, ICellFileHandler cellFileHandler)
        {
            this.cellnames = new CellNameList();
            this.cellDistances = new CellDistanceList();

            foreach (long? cellIdentity in cellIdentities)
            {
                string name = null;
                Distance distance = null;

                if (cellIdentity.HasValue)
                {
                    if (currentPos == null)
                    {
                        ICellInformation cellInformation = cellFileHandler.SearchCellWithCellIdentity(cellIdentity.Value);
                        if (cellInformation != null)
                        {
                            name = cellInformation.Cellname;
                        }
                    }
                    else
                    {
                        ICellInformation cellInformation = cellFileHandler.SearchCellWithCellIdentityAndPos(cellIdentity.Value, currentPos.Latitude, currentPos.Longitude, Distance.MaxValue);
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
