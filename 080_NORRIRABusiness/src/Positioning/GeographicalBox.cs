using System;
using System.Linq;

using NORRIRA.DataModel;



namespace NORRIRA.Business.Positioning
{
    /// <summary>
    /// Box on the Earth defined by its Northwest and Southeast corner.
    /// </summary>
    [Serializable]
    public class GeographicalBox : GeographicalPolygon
    {
        #region Private members

        private const int Capacity = 4;

        private Altitude m_minAltitude = Altitude.InvalidValue;
        private Altitude m_maxAltitude = Altitude.InvalidValue;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="northwestPosition"></param>
        /// <param name="southeastPosition"></param>
        /// <param name="minAltitude"></param>
        /// <param name="maxAltitude"></param>
        public GeographicalBox(GeographicalPosition northwestPosition, GeographicalPosition southeastPosition,
            Altitude minAltitude, Altitude maxAltitude)
            : base(Capacity)
        {
            for (int i = 0; i < Capacity; i++)
            {
                InternalPositions.Add(new GeographicalPosition());
            }

            NorthwestPosition = northwestPosition;
            SoutheastPosition = southeastPosition;
            MinAltitude = minAltitude;
            MaxAltitude = maxAltitude;
        }

        #endregion

        #region GeographicalArea

        /// <summary>
        /// Area calculated as Cartesian area between the Northwest point
        /// and SouthEast Point. The altitude is ignored.
        /// This calculation doesn't consider the change of the distance
        /// between the longitudes. It consider the traditional Cartesian
        /// is to get [m^2].
        /// </summary>
        public override Area Area
        {
            get 
            {
                double height = InternalPositions[0].Y - InternalPositions[1].Y;
                double width = InternalPositions[1].X - InternalPositions[2].X;

                return new Area(Math.Abs(width * height), Unit.SquareMeter);
            }
        }

        /// <summary>
        /// Check if this is intersected by the given GeographicalArea
        /// </summary>
        /// <param name="geographicalArea"></param>
        /// <returns></returns>
        public override bool Overlaps(GeographicalArea geographicalArea)
        {
            if (geographicalArea == null)
            {
                throw new ArgumentNullException("value");
            }

            GeographicalBox box = geographicalArea as GeographicalBox;

            if (box != null)
            {
                return Overlaps(box);
            }
            else
            {
                return base.Overlaps(geographicalArea);
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Combines this object and the box1 object.
        /// As a result this object will be set to the geographical area
        /// that is defined by combining this with box1 object.
        /// This method is mainly intended to be used to update serviced area objects.
        /// </summary>
        /// <param name="box1">Box to be combined with this. Box1 is not changed.</param>
        public void Combine(GeographicalBox box1)
        {
            double northwestLatitude = Math.Max(
                NorthwestPosition.Latitude.DecimalDegreeWithDirection,
                box1.NorthwestPosition.Latitude.DecimalDegreeWithDirection);

            double southeastLatitude = Math.Min(
                SoutheastPosition.Latitude.DecimalDegreeWithDirection,
                box1.SoutheastPosition.Latitude.DecimalDegreeWithDirection);

            double northWestLonitude = Math.Min(
                NorthwestPosition.Longitude.DecimalDegreeWithDirection,
                box1.NorthwestPosition.Longitude.DecimalDegreeWithDirection);

            double southeastLongitude = Math.Max(
                SoutheastPosition.Longitude.DecimalDegreeWithDirection,
                box1.SoutheastPosition.Longitude.DecimalDegreeWithDirection);

            // In practice, this method will be only used for updating the serviced areas,
            // in which case none of the positions will be default. Therefore, it is
            // not supported to Combine this object and box1 object when, for example,
            // the this object's altitude is set, but box1 object's altitude is not set.
            if (box1.MaxAltitude.Meters != null)
            {
                double maxAltitude =
                    MaxAltitude.Meters != null ?
                    Math.Max((double)MaxAltitude.Meters, (double)box1.MaxAltitude.Meters)
                    : (double)box1.MaxAltitude.Meters;

                this.MaxAltitude = new Altitude(maxAltitude, Unit.Meter);
            }

            if (box1.MinAltitude.Meters != null)
            {
                double minAltitude =
                    MinAltitude.Meters != null ?
                    Math.Min((double)MinAltitude.Meters, (double)box1.MinAltitude.Meters)
                    : (double)box1.MinAltitude.Meters;

                this.MinAltitude = new Altitude(minAltitude);
            }

            GeographicalPosition northWest =
                new GeographicalPosition(
                    new Latitude(northwestLatitude),
                    new Longitude(northWestLonitude));

            GeographicalPosition southEast =
                new GeographicalPosition(
                    new Latitude(southeastLatitude),
                    new Longitude(southeastLongitude));

            NorthwestPosition = northWest;
            SoutheastPosition = southEast;
        }

        /// <summary>
        /// Adding positions is not supported, the box always has its four corners.
        /// </summary>
        /// <param name="position">Position.</param>
        public override void Add(GeographicalPosition position)
        {
            throw new InvalidOperationException();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Northwest corner of this box.
        /// </summary>
        public GeographicalPosition NorthwestPosition
        {
            get
            {
                return InternalPositions[0];
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                InternalPositions[0] = value;

                // Update the dependent positions
                InternalPositions[1] =
                    new GeographicalPosition(SoutheastPosition.Latitude, value.Longitude);

                InternalPositions[3] =
                    new GeographicalPosition(value.Latitude, SoutheastPosition.Longitude);
            }
        }

        /// <summary>
        /// Southeast corner of this box.
        /// </summary>
        public GeographicalPosition SoutheastPosition
        {
            get
            {
                return InternalPositions[Capacity - 2];
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }           

                InternalPositions[Capacity - 2] = value;
                InternalPositions[1] =
                    new GeographicalPosition(value.Latitude, NorthwestPosition.Longitude);
                InternalPositions[Capacity - 1] =
                    new GeographicalPosition(NorthwestPosition.Latitude, value.Longitude);

            }
        }

        /// <summary>
        /// Get the center point.
        /// </summary>
        public GeographicalPosition CenterPoint
        {
            get
            {
                double longitudeDifference =
                    (InternalPositions[0].Longitude.DecimalDegreeWithDirection -
                    InternalPositions[Capacity - 2].Longitude.DecimalDegreeWithDirection) / 2;

                double latitudeDifferenece =
                    (InternalPositions[0].Latitude.DecimalDegreeWithDirection -
                    InternalPositions[Capacity - 2].Latitude.DecimalDegreeWithDirection) / 2;

                return new GeographicalPosition(
                       new Latitude(InternalPositions[Capacity - 2].Latitude.DecimalDegreeWithDirection + latitudeDifferenece),
                       new Longitude(InternalPositions[Capacity - 2].Longitude.DecimalDegreeWithDirection + longitudeDifference)
                       );


            }
        }

        /// <summary>
        /// Minimum altitude of this box.
        /// </summary>
        public Altitude MinAltitude
        {
            get
            {
                return m_minAltitude;
            }
            set
            {
                m_minAltitude = value;
            }
        }

        /// <summary>
        /// Maximum altitude of this box.
        /// </summary>
        public Altitude MaxAltitude
        {
            get
            {
                return m_maxAltitude;
            }
            set
            {
                m_maxAltitude = value;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Check if this is intersected by the given GeographicalBox
        /// </summary>
        /// <param name="otherBox"></param>
        /// <returns></returns>
        private bool Overlaps(GeographicalBox otherBox)
        {
            double northWestThisLon = Math.Min(
                NorthwestPosition.Longitude.DecimalDegreeWithDirection,
                SoutheastPosition.Longitude.DecimalDegreeWithDirection);

            double southeastThisLon = Math.Max(
                NorthwestPosition.Longitude.DecimalDegreeWithDirection,
                SoutheastPosition.Longitude.DecimalDegreeWithDirection);

            double northwestThisLat = Math.Max(
                NorthwestPosition.Latitude.DecimalDegreeWithDirection,
                SoutheastPosition.Latitude.DecimalDegreeWithDirection);

            double southeastThisLat = Math.Min(
                NorthwestPosition.Latitude.DecimalDegreeWithDirection,
                SoutheastPosition.Latitude.DecimalDegreeWithDirection);


            double northwestOtherLongitude = Math.Min(
                otherBox.NorthwestPosition.Longitude.DecimalDegreeWithDirection,
                otherBox.SoutheastPosition.Longitude.DecimalDegreeWithDirection);

            double southeastOtherLongitude = Math.Max(
                otherBox.NorthwestPosition.Longitude.DecimalDegreeWithDirection,
                otherBox.SoutheastPosition.Longitude.DecimalDegreeWithDirection);

            double northwestOtherLatitude = Math.Max(
                otherBox.NorthwestPosition.Latitude.DecimalDegreeWithDirection,
                otherBox.SoutheastPosition.Latitude.DecimalDegreeWithDirection);

            double southeastOtherLatitute = Math.Min(
                otherBox.NorthwestPosition.Latitude.DecimalDegreeWithDirection,
                otherBox.SoutheastPosition.Latitude.DecimalDegreeWithDirection);

            return
                !(
                southeastThisLon < northwestOtherLongitude ||
                northwestThisLat < southeastOtherLatitute ||
                northWestThisLon > southeastOtherLongitude ||
                northwestOtherLatitude < southeastThisLat);
        }

        #endregion
    }
}
