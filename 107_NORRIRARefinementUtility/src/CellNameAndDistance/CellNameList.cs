namespace NORRIRA.Refinement.Utility.CellNameAndDistance
{
    using System.Collections.Generic;

    /// <summary>
    /// Simplified wrapper class for a List of cellnames.
    /// </summary>
    public class CellNameList
    {
        #region Fields

        /// <summary>
        /// List of cell names.
        /// </summary>
        private readonly List<string> cellNames;

        /// <summary>
        /// Backup field of $AnyValidCellName$.
        /// </summary>
        private bool anyValidCellName;

        #endregion // Fields

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CellNameList"/> class.
        /// </summary>
        public CellNameList()
        {
            this.cellNames = new List<string>();
            this.AnyValidCellName = false;
        }

        #endregion // Constructor

        #region Public Methods

        /// <summary>
        /// Add cell name to $CellNames$.
        /// If there isn't a valid cell, then an empty string will be added,
        /// to synchronize the result when this is used for getting list of cell names for serving cell,
        /// active cells or neighbor cells, and there isn't a valid cell for one of the positions.
        /// Sets $AnyValidCellName$ to true, when a cellname is added.
        /// </summary>
        /// <param name="cellName">The name of the cell to add.</param>
        public void Add(string cellName)
        {
            if (string.IsNullOrEmpty(cellName))
            {
                this.cellNames.Add(string.Empty);
            }
            else
            {
                this.AnyValidCellName = true;
                this.cellNames.Add(cellName);
            }
        }

        /// <summary>
        /// Clears the list of cell names.
        /// </summary>
        public void Clear()
        {
            this.cellNames.Clear();
            this.AnyValidCellName = false;
        }

        #endregion // Public Methods

        #region Public Properties

        /// <summary>
        /// Gets the list of added cell names.
        /// </summary>
        public IList<string> Values
        {
            get
            {
                return this.cellNames;
            }
        }

        /// <summary>
        /// Gets a value indicating whether there is any valid cell name in the list.
        /// </summary>
        public bool AnyValidCellName
        {
            get
            {
                return this.anyValidCellName;
            }

            private set
            {
                this.anyValidCellName = value;
            }
        }

        #endregion // Public Properties
    }
}
