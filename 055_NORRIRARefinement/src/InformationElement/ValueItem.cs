using NORRIRA.DataModel;

namespace NORRIRA.Refinement.InformationElement
{
    /// <summary>
    /// Represents the general cell/channel information.
    /// </summary>
    public class ValueItem<T>
    {
        #region public Members

        /// <summary>
        /// Gets the unit of the value.
        /// </summary>
        public Unit Unit { get; private set; }

        /// <summary>
        /// Gets and sets the min value of the value.
        /// </summary>
        public T Min { get; set; }

        /// <summary>
        /// Gets and sets the max value of the value.
        /// </summary>
        public T Max { get; set; }

        #endregion // public Members

        #region intenral & private Members

        /// <summary>
        /// Initializes a new instance of the value item.
        /// </summary>
        internal ValueItem( Unit unit, T min, T max )
        {
            Unit = unit;
            Min = min;
            Max = max;
        }

        #endregion // internal & private 
    }
}
