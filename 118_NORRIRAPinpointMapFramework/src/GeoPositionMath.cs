/*
 * Converts an offset given in map units into a latitude and longitude relative to a reference
 * point. CalculateGeoPosition scales the offset by Distance0 over the map width and turns it into
 * an angular distance and a bearing that includes the stored radial. CalcGeoPosition then applies
 * the spherical destination formula starting from GeoPosition0. mapProperties and GeoPosition0
 * must be set before the call.
 */
#region

using System;

#endregion

namespace NORRIRA.PinpointMap.Framework
{
    /// <summary>
    ///   Class that contains mathematical calculations relating to GPS positions
    /// </summary>
    internal class GeoPositionMath
    {
        #region Fields

        /// <summary>
        /// Holds the radial in degrees with 90 already added by the Radial0 setter; it stays 0,
        /// with no 90 added, until Radial0 is assigned.
        /// </summary>
        private double m_radial0;

        #endregion

        #region Properties

        #region MapProperties

        private MapProperties _mapProperties;

        /// <summary>
        ///   Gets or sets the map properties.
        /// </summary>
        /// <value>The map properties.</value>
        internal MapProperties mapProperties
        {
            get { return _mapProperties; }
            set { _mapProperties = value; }
        }

        #endregion

        #region GeoPosition

        private GeoPosition _geoPosition;

        /// <summary>
        ///   Gets or sets the geo position.
        /// </summary>
        /// <value>The geo position.</value>
        internal GeoPosition GeoPosition0
        {
            get { return _geoPosition; }
            set { _geoPosition = value; }
        }

        #endregion

        #region Distance

        private double _distance;

        /// <summary>
        ///   Gets or sets the distance.
        /// </summary>
        /// <value>The distance.</value>
        internal double Distance0
        {
            get { return _distance; }
            set { _distance = value; }
        }

        #endregion

        #region Radial

        /// <summary>
        /// Sets the Radial0.
        /// </summary>
        /// <value>The Radial0.</value>
        internal double Radial0
        {
            set { m_radial0 = value + 90; }
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Calculates a new GPS position based on the radial and distance from a reference point.
        /// </summary>
        /// <param name="geoPosition">The GPS position to convert to internal units.</param>
        internal GeoPosition CalculateGeoPosition(GeoPosition geoPosition)
        {
            double distance = 0;
            double radial = 0;
            double latIndex = 0;
            double longIndex = 0;

            // With a zero width both offsets stay 0, so the result lands on GeoPosition0.
            if (mapProperties.Width != 0)
            {
                longIndex = geoPosition.Longitude/mapProperties.Width*Distance0;
                // The latitude divisor reduces to Width/Distance0, so both axes share the scale
                // Distance0/Width; e.g. Width 800 and Distance0 400 turn 200 into 100. A zero
                // Height makes the divisor 0/0 and the latitude NaN.
                latIndex = geoPosition.Latitude/(mapProperties.Height/(mapProperties.Height*(Distance0/mapProperties.Width)));
            }

            //Convert to Radians
            longIndex = DistanceToRadians(longIndex);
            latIndex = DistanceToRadians(latIndex);

            distance = CalcHypotenuse(latIndex, longIndex);
            // The bearing uses only longIndex and the distance, so the sign of latIndex does not
            // change it.
            radial = CalcSampleAngle(longIndex, distance) + DegreesToRadians(m_radial0);

            //Back to proper GPS position

            return CalcGeoPosition(distance, radial);
        }

        private GeoPosition CalcGeoPosition(double distance, double radial)
        {
            var result = new GeoPosition();

            double d = distance;
            double bearing = radial;
            double lat1;
            GeoPosition geoPos = GeoPosition0;
            lat1 = DegreesToRadians(geoPos.Latitude);
            double lon1 = DegreesToRadians(geoPos.Longitude);
            // Destination latitude from the spherical formula with start latitude lat1, angular
            // distance d and bearing, all in radians.
            result.Latitude = Math.Asin(Math.Sin(lat1)*Math.Cos(d) + Math.Cos(lat1)*Math.Sin(d)*Math.Cos(bearing));

            // When cos(lat1) is exactly zero, the longitude is taken from lat1. Otherwise, adding
            // PI, taking % 2PI and subtracting PI folds a sum above PI back by one full turn.
            if (Math.Cos(lat1) == 0)
                result.Longitude = RadiansToDegrees(lat1);
            else
                result.Longitude = (lon1 + Math.Asin(Math.Sin(bearing)*Math.Sin(d)/Math.Cos(result.Latitude)) + Math.PI)%(2*Math.PI) - Math.PI;

            result.Latitude = RadiansToDegrees(result.Latitude);
            result.Longitude = RadiansToDegrees(result.Longitude);

            return result;
        }

        private static double CalcSampleAngle(double opposite, double hypotenuse)
        {
            // Otherwise returns PI/2 - asin(opposite/hypotenuse); e.g. 3 and 5 give about 0.9273.
            // This check also turns the 0,0 case into 0 instead of a 0/0 NaN.
            if (opposite == hypotenuse) return 0;
            return Math.PI - (Math.Asin(opposite/hypotenuse) + (Math.PI/2));
        }

        private static double CalcHypotenuse(double adjacent, double opposite)
        {
            // When one side is zero, the other is returned unchanged, sign included.
            if (adjacent != 0 && opposite != 0) return Math.Sqrt(adjacent*adjacent + opposite*opposite);
            if (opposite == 0) return adjacent;
            return opposite;
        }

        /// <summary>
        /// Divides by a fixed constant; CalcGeoPosition uses the result as an angular distance in
        /// radians.
        /// </summary>
        private static double DistanceToRadians(double distance)
        {
            return distance/6366710;
        }

        private static double DegreesToRadians(double deg)
        {
            return deg*Math.PI/180;
        }

        private static double RadiansToDegrees(double rad)
        {
            return rad*180/Math.PI;
        }

        #endregion
    }
}
