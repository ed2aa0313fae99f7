using System;
using System.ComponentModel;

using NORRIRA.DataModel;

namespace NORRIRA.Business.Positioning
{
    /// <summary>
    /// Represents an area of the earth whose occupied volume of space exactly included in a layer
    /// of this earth delimited by 2 constant-altitude concentric spheres.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [Serializable]
    public abstract class GeographicalArea : GeographicalElement
    {
        #region Constructors

        /// <summary>
        /// Empty constructor.
        /// </summary>
        protected GeographicalArea()
        {

        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Gets the smallest <see cref="GeographicalBox"/> containing this instance.
        /// </summary>
        /// <value>
        /// The smallest <see cref="GeographicalBox"/> containing this instance.
        /// </value>
        public abstract GeographicalBox BoundingBox { get; }

        /// <summary>
        /// Gets the area outline.
        /// </summary>
        /// <value>The area outline.</value>
        public abstract GeographicalPolygon Region { get; }

        /// <summary>
        /// Retrieves the area of this area.
        /// </summary>
        /// <returns>The value of this attribute .</returns>
        public abstract Area Area { get; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Does this area contains a given position?
        /// </summary>
        /// <param name="position">A position.</param>
        /// <returns><lang>true</lang> if this area contains the specified position, otherwise <lang>false</lang>.</returns>
        public abstract bool Contains(GeographicalPosition position);

        /// <summary>
        /// Does this area strictly contains a given position?
        /// </summary>
        /// <param name="position">A position.</param>
        /// <returns><lang>true</lang> if this area contains the specified position, otherwise <lang>false</lang>.</returns>
        public abstract bool ContainsStrictlyInside(GeographicalPosition position);

        /// <summary>
        /// Does this area contains a given geographical area?
        /// </summary>
        /// <param name="geographicalArea">A geographical area.</param>
        /// <returns><lang>true</lang> if this area contains the specified area, otherwise <lang>false</lang>.</returns>
        public abstract bool Contains(GeographicalArea geographicalArea);

        /// <summary>
        /// Does this area overlaps a given geographical area?
        /// </summary>
        /// <param name="geographicalArea">A geographical area.</param>
        /// <returns><lang>true</lang> if this area overlaps the specified area, otherwise <lang>false</lang>.</returns>
        public abstract bool Overlaps(GeographicalArea geographicalArea);
     
        #endregion Public Methods
    }
}
