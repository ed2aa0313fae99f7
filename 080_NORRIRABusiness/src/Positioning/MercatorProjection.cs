namespace NORRIRA.Business.Positioning
{
    using System;
    using DataModel;

    /// <summary>
    /// A helper class for Mercator positioning calculations
    /// </summary>
    public static class MercatorProjection
    {
        /// <summary>
        /// The Major radius in meters
        /// </summary>
        private const double RadiusMajor = 6378137.0;

        /// <summary>
        /// The minor radius in meters
        /// </summary>
        private const double RadiusMinor = 6356752.3142;

        /// <summary>
        /// Earth shape or something like that
        /// </summary>
        private const double Ratio = RadiusMinor / RadiusMajor;

        /// <summary>
        /// Value used for conversation degrees value to radian radians value
        /// </summary>
        private const double Deg2RadFactor = Math.PI / 180.0;

        /// <summary>
        /// Value used for conversation radians value degrees value
        /// </summary>
        private const double Rad2DegFactor = 180.0 / Math.PI;

        /// <summary>
        /// Special value.
        /// </summary>
        private const double HalfPi = Math.PI / 2.0;

        private static readonly double Eccent = Math.Sqrt(1.0 - ((Ratio) * (Ratio)));

        private static readonly double Com = 0.5 * Eccent;

        /// <summary>
        /// Converts a geographical position to a pixel position
        /// </summary>
        /// <param name="geographicalPosition">A geographical position</param>
        /// <returns>The equivalent pixel position</returns>
        public static PixelPosition ToMercatorPosition(GeographicalPosition geographicalPosition)
        {
            return new PixelPosition(LonToX(geographicalPosition.Longitude.DecimalDegreeWithDirection), LatToY(geographicalPosition.Latitude.DecimalDegreeWithDirection));
        }

        /// <summary>
        /// Converts a pixel position to a geographical position
        /// </summary>
        /// <param name="pixelPosition">Pixel pixelPosition</param>
        /// <returns>The geographical position at pixel position</returns>
        public static GeographicalPosition ToGeographicalCoordinate(PixelPosition pixelPosition)
        {
            return new GeographicalPosition(new Latitude(YToLat(pixelPosition.Y)), new Longitude(XToLon(pixelPosition.X)));
        }
        
        /// <summary>
        /// Longitude to X position.
        /// </summary>
        /// <param name="lon">Longitude in degrees.</param>
        /// <returns>X offset in meters.</returns>
        internal static double LonToX(double lon)
        {
            return RadiusMajor * DegToRad(lon);
        }

        /// <summary>
        /// Latitude to Y position.
        /// </summary>
        /// <param name="lat">Latitude in degrees.</param>
        /// <returns>Y offset in meters.</returns>
        internal static double LatToY(double lat)
        {
            lat = Math.Min(89.5, Math.Max(lat, -89.5));
            var phi = DegToRad(lat);
            var sinphi = Math.Sin(phi);
            var con = Eccent * sinphi;
            con = Math.Pow(((1.0 - con) / (1.0 + con)), Com);
            var ts = Math.Tan(0.5 * (HalfPi - phi)) / con;
            var value = 0.0 - RadiusMajor * Math.Log(ts);
         
            return value;
        }

        /// <summary>
        /// X position to Longitude.
        /// </summary>
        /// <param name="x">X offset in meters.</param>
        /// <returns>Longitude in degrees.</returns>
        internal static double XToLon(double x)
        {
            return RadToDeg(x) / RadiusMajor;
        }

        /// <summary>
        /// Y position to Latatitude.
        /// </summary>
        /// <param name="y">Y offset in meters.</param>
        /// <returns>Latitude in degrees.</returns>
        internal static double YToLat(double y)
        {
            const double epsilon = 1e-09;
            const int maxNumberOfIterations = 15;
            var ts = Math.Exp(-y / RadiusMajor);
            var phi = HalfPi - 2 * Math.Atan(ts);
            var dphi = 1.0;
            var i = 0;

            while ((Math.Abs(dphi) > epsilon) && (i < maxNumberOfIterations))
            {
                var con = Eccent * Math.Sin(phi);
                dphi = HalfPi - (2 * Math.Atan(ts * Math.Pow((1.0 - con) / (1.0 + con), Com))) - phi;
                phi += dphi;
                i++;
            }

            return RadToDeg(phi);
        }

        /// <summary>
        /// Conversation method
        /// </summary>
        /// <param name="rad">Conversion value</param>
        /// <returns>Contert value</returns>
        private static double RadToDeg(double rad)
        {
            return rad * Rad2DegFactor;
        }

        /// <summary>
        /// Convert method
        /// </summary>
        /// <param name="deg">Conversion value</param>
        /// <returns>Contert value</returns>
        private static double DegToRad(double deg)
        {
            return deg * Deg2RadFactor;
        }
    }
}
