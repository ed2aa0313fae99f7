using System;
using System.Collections.Generic;
using NORRIRA.Business;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// The cell collection class.
    /// </summary>
    [Serializable]
    public class CellLockCellCollection : List<BandChannelDescriptor>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CellLockCellCollection"/> class.
        /// </summary>
        public CellLockCellCollection()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CellLockCellCollection" /> class.
        /// </summary>
        /// <param name="collection">The collection whose elements are copied to the new list.</param>
        /// <exception cref="System.ArgumentNullException">collection is null.</exception>
        public CellLockCellCollection(IEnumerable<BandChannelDescriptor> collection)
            : base(collection)
        {
        }
        #endregion
    }
}
