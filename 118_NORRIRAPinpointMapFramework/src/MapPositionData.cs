namespace NORRIRA.PinpointMap.Framework
{
    /// <summary>
    ///   Represents a single position on a map
    /// </summary>
    public class MapPositionData
    {
        #region Properties

        #region Latitude

        private double _latitude;

        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        /// <value>The latitude.</value>
        public double Latitude
        {
            get { return _latitude; }
            set { _latitude = value; }
        }

        #endregion

        #region FriendlyLatitude

        private string _friendlyLatitude;

        /// <summary>
        /// Gets or sets the friendly latitude.
        /// </summary>
        /// <value>The friendly latitude.</value>
        public string FriendlyLatitude
        {
            get { return _friendlyLatitude; }
            set { _friendlyLatitude = value; }
        }

        #endregion

        #region Longitude

        private double _longitude;

        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        /// <value>The longitude.</value>
        public double Longitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }

        #endregion

        #region FriendlyLongitude

        private string _friendlyLongitude;

        /// <summary>
        /// Gets or sets the friendly longitude.
        /// </summary>
        /// <value>The friendly longitude.</value>
        public string FriendlyLongitude
        {
            get { return _friendlyLongitude; }
            set { _friendlyLongitude = value; }
        }

        #endregion

        #region Width

        private double _width;

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        /// <value>The width.</value>
        public double Width
        {
            get { return _width; }
            set { _width = value; }
        }

        #endregion

        #region Direction

        private double _direction;

        /// <summary>
        /// Gets or sets the direction.
        /// </summary>
        /// <value>The direction.</value>
        public double Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        #endregion

        #region PositionDataExists

        private bool _positionDataExists;

        /// <summary>
        ///   Gets or sets a value indicating whether [position data exists].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [position data exists]; otherwise, <c>false</c>.
        /// </value>
        public bool PositionDataExists
        {
            get { return _positionDataExists; }
            set { _positionDataExists = value; }
        }

        #endregion

        #endregion
    }
}
