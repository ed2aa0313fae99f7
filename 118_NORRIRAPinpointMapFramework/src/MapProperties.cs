namespace NORRIRA.PinpointMap.Framework
{
    /// <summary>
    ///   A class for containing map properties
    /// </summary>
    public class MapProperties
    {
        #region Properties

        #region Width

        private int _width;

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        /// <value>The width.</value>
        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }

        #endregion

        #region Height

        private int _height;

        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        /// <value>The height.</value>
        public int Height
        {
            get { return _height; }
            set { _height = value; }
        }

        #endregion

        #region Angle

        private int _angle;

        /// <summary>
        /// Gets or sets the angle.
        /// </summary>
        /// <value>The angle.</value>
        public int Angle
        {
            get { return _angle; }
            set { _angle = value; }
        }

        #endregion

        #region MapWidth

        private int _mapWidth;

        /// <summary>
        ///   Gets or sets the width of the map.
        /// </summary>
        /// <value>The width of the map.</value>
        public int MapWidth
        {
            get { return _mapWidth; }
            set { _mapWidth = value; }
        }

        #endregion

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

        #region PositionValid

        private short _positionValid;

        /// <summary>
        /// Gets or sets the position valid.
        /// </summary>
        /// <value>The position valid.</value>
        public short PositionValid
        {
            get { return _positionValid; }
            set { _positionValid = value; }
        }

        #endregion

        #region Address

        private string _address;

        /// <summary>
        /// Gets or sets the home address.
        /// </summary>
        /// <value>The home address.</value>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        #endregion

        #region Building

        private string _building;

        /// <summary>
        /// Gets or sets the home building.
        /// </summary>
        /// <value>The home building.</value>
        public string Building
        {
            get { return _building; }
            set { _building = value; }
        }

        #endregion

        #region Floor

        private int _floor;

        /// <summary>
        /// Gets or sets the home floor.
        /// </summary>
        /// <value>The home floor.</value>
        public int Floor
        {
            get { return _floor; }
            set { _floor = value; }
        }

        #endregion

        #region Zoom

        private int _zoom;

        /// <summary>
        /// Gets or sets the zoom.
        /// </summary>
        /// <value>The zoom.</value>
        public int Zoom
        {
            get { return _zoom; }
            set { _zoom = value; }
        }

        #endregion

        #endregion
    }
}
