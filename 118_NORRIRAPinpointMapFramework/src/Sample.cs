using System;

namespace NORRIRA.PinpointMap.Framework
{
    /// <summary>
    ///   Represents a GPS Sample
    /// </summary>
    public class Sample
    {
        #region Properties
        #region Timestamp
        /// <summary>
        /// The utc timestamp of the sample
        /// </summary>
        private DateTime _timestamp;

        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <value>The timestamp.</value>
        public DateTime Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        #endregion

        #region GeoPosition
        /// <summary>
        /// The GPS Position
        /// </summary>
        private GeoPosition _geoPosition;

        /// <summary>
        /// Gets or sets the geo position.
        /// </summary>
        /// <value>The geo position.</value>

        public GeoPosition GeoPosition
        {
            get { return _geoPosition; }
            set { _geoPosition = value; }
        }

        #endregion
        #endregion
    }
}
